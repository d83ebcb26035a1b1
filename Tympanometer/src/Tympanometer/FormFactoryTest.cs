/*
 * Runs a maximised test-bench window in which each menu choice swaps in one test panel beside its
 * instructions, picture and troubleshooting text. Every menu handler first calls
 * initialiseDisplayWindow, which tears down whatever the previous test left behind: the hosted
 * UserControls, the helper FormTymp, the native ICyvoVia pointer and any docked external window.
 * The handler then fills the help column and docks a new control into panelMain. A 50 ms timer
 * polls m_user_control_base for UI refreshes, and KeyDown (with KeyPreview on) sends Ctrl+S to the
 * clipboard copy and P or Space to the microphone suitability control. A separate process window
 * can be reparented into panelMain with Win32 SetParent, resized with the panel, and later handed
 * back to its old parent.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace Tympanometer
{
    public partial class FormFactoryTest : Form
    {
        /// <summary>
        /// Top-level menu bar. Its Click handlers are the only way a test gets loaded into the
        /// window.
        /// </summary>
        private System.Windows.Forms.MenuStrip menuStrip_FactoryTests;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_PreProductions;
        /// <summary>
        /// Right-hand cell of the main table that hosts the active test control or a docked
        /// external window. Its SizeChanged event keeps a docked window sized to the panel.
        /// </summary>
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_PreProductions_GaugePressureSensor;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_PreProductions_PumpSeal;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Rnd;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_MicrophoneMeasurement;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_FinalTests;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Blank;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_FinalTests_BiologicalTest;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_FinalTests_CavitySweeps;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_FinalTests_TympanometerCalibration;
        /// <summary>
        /// Two columns: column 0 holds the help area, fixed at 500 px, and column 1 takes the rest
        /// for panelMain. Row 1 holds panelSubControls and is collapsed to 0 height whenever a test
        /// is loaded.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_MainWindow;
        /// <summary>
        /// Six-row help column: heading, instruction text, picture (the row that stretches),
        /// troubleshooting heading and troubleshooting text.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tbl_layout_instructions;
        private System.Windows.Forms.Label label_InstructionsHeading;
        private System.Windows.Forms.Label label_Instructions;
        private System.Windows.Forms.Label label_TroubleshootingHeading;
        private System.Windows.Forms.Label label_Troubleshooting;
        /// <summary>
        /// Starts disabled because the help column starts visible. It and button_HideHelp are
        /// always toggled as a pair, so exactly one of them is enabled.
        /// </summary>
        private System.Windows.Forms.Button button_ShowHelp;
        private System.Windows.Forms.Button button_HideHelp;
        private System.Windows.Forms.Button button_Save;
        private System.Windows.Forms.ToolStripMenuItem acousticVectorNetworkAnalyzerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem microphonePreTestToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iEC6064552004ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        /// <summary>
        /// Strip under panelMain in row 1 of the main table. initialiseDisplayWindow clears it and
        /// sets the row height to 0, which hides it.
        /// </summary>
        private System.Windows.Forms.Panel panelSubControls;
        private System.Windows.Forms.ToolStripMenuItem microcontrollerMonitorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toneSealCheckerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem microphoneSuitabilityForRelativePressureChangeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eMCToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem staticToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        /// <summary>
        /// Fires every 50 ms once the constructor enables it. Each tick goes to OnTimerUpdate.
        /// </summary>
        private System.Windows.Forms.Timer timerUpdate;
        private System.Windows.Forms.ToolStripMenuItem microphonePressureTestWI36ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem speakerManifoldPressureTestToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem speakerManifoldPressureLagToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pumpRangeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pumpNoiseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem archivedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem correlationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lEDToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem environmentalSensorsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem overrunWithLostSealToolStripMenuItem;
        /// <summary>
        /// Shows the per-test picture from the resource file. Zoom mode keeps the aspect ratio
        /// inside the stretching table row.
        /// </summary>
        private System.Windows.Forms.PictureBox im_instructions;
        private System.Windows.Forms.ToolStripMenuItem calPodWI43ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem firmwareTestsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem pressureSweepToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem pressureRangeAndAccuracyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem environmentalSensorsAndLEDsWIToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reflexesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sealTestToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pCBFunctionalityToolStripMenuItem;
        /// <summary>
        /// Owns timerUpdate, so the Dispose override stops and frees the timer together with the
        /// form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Loaded from the "Tympanometer.Resource" base name in this assembly. It supplies the
        /// window icon and the per-test instruction pictures looked up by name in the menu
        /// handlers.
        /// </summary>
        private System.Resources.ResourceManager m_resources;
        /// <summary>
        /// The test control currently docked in panelMain. Each menu handler replaces it only after
        /// initialiseDisplayWindow has disposed the old one and set this to null.
        /// </summary>
        private UserControl m_UserControl = null;
        /// <summary>
        /// Control meant for panelSubControls. The reset removes it from that panel, disposes it
        /// and sets it back to null.
        /// </summary>
        private UserControl m_sub_control = null;
        
        /// <summary>
        /// Set only by OnClickMenuItemMicrophoneSuitability, where it refers to the same object as
        /// m_UserControl. While it is non-null, the P and Space keys are sent to it; while it is
        /// null, those keys fall through to the focused control.
        /// </summary>
        private UserControlMicrophoneSuitability m_mic_user_control = null;
        /// <summary>
        /// Helper tymp form. undockAndCloseOrHide hides it and clears its Name,
        /// initialiseDisplayWindow disposes it, and the form-closing handler closes it.
        /// </summary>
        private FormTymp m_form_tymp = null;

        /// <summary>
        /// Unmanaged handle from KudSPI_UDU_wav_DLL. Both release paths call ikw_finish and then
        /// set it to null, so a later reset or close skips the call.
        /// </summary>
        unsafe KudSPI_UDU_wav_DLL.ICyvoVia* m_ikw_p = null;
        /// <summary>
        /// Polled by OnTimerUpdate on every tick while it is non-null. The reset disposes it
        /// through IDisposable and clears it.
        /// </summary>
        UserControlBase m_user_control_base = null;
        int PumpRangeLeft = 120;
        int PumpRangeRight = 120;

        /// <summary>
        /// Builds the controls, loads resources, maximises the window and starts the update timer.
        /// If any step throws, the half-built form is disposed before the exception propagates.
        /// </summary>
        public FormFactoryTest()
        {
            try
            {
                // Must run first: every line below touches controls or the timer that this call
                // creates.
                InitializeComponent();

                string resourceName = "Tympanometer.Resource";
                System.Reflection.Assembly assembly = this.GetType().Assembly;
                // ResourceManager loads resources lazily, so a wrong base name only shows up
                // later, at the first GetObject call, such as the icon lookup just below.
                m_resources = new System.Resources.ResourceManager(resourceName, assembly);

                // Starts maximised. The MinimumSize set in InitializeComponent (1366 × 768) still
                // limits how small the user can restore the window.
                this.WindowState = FormWindowState.Maximized;
                this.ControlBox = true; ;
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
                // Replaces the icon set in InitializeComponent with "icon_factory" from
                // m_resources.
                this.Icon = (System.Drawing.Icon)m_resources.GetObject("icon_factory");
                this.ShowIcon = true;
                this.ShowInTaskbar = true;

                // Enabled last, so the first tick cannot reach the UI before construction has
                // finished.
                this.timerUpdate.Enabled = true;
            }
            catch
            {
                // Frees the controls that were already created; the bare throw then rethrows the
                // original exception with its stack trace.
                this.Dispose();
                throw;
            }
        }

        /// <summary>
        /// Disposing the components container stops and frees timerUpdate. base.Dispose then
        /// disposes the child controls that are still attached to the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFactoryTest));
            this.menuStrip_FactoryTests = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem_PreProductions = new System.Windows.Forms.ToolStripMenuItem();
            this.microphonePressureTestWI36ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.microphonePreTestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.speakerManifoldPressureTestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.speakerManifoldPressureLagToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pumpRangeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_PreProductions_PumpSeal = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_PreProductions_GaugePressureSensor = new System.Windows.Forms.ToolStripMenuItem();
            this.pumpNoiseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.calPodWI43ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_FinalTests = new System.Windows.Forms.ToolStripMenuItem();
            this.sealTestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_FinalTests_TympanometerCalibration = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_FinalTests_CavitySweeps = new System.Windows.Forms.ToolStripMenuItem();
            this.pressureRangeAndAccuracyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.environmentalSensorsAndLEDsWIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reflexesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_FinalTests_BiologicalTest = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Blank = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Rnd = new System.Windows.Forms.ToolStripMenuItem();
            this.pCBFunctionalityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_MicrophoneMeasurement = new System.Windows.Forms.ToolStripMenuItem();
            this.acousticVectorNetworkAnalyzerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.microcontrollerMonitorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toneSealCheckerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.microphoneSuitabilityForRelativePressureChangeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eMCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.archivedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.correlationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lEDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.environmentalSensorsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.overrunWithLostSealToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.firmwareTestsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.pressureSweepToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.iEC6064552004ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.staticToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.panelMain = new System.Windows.Forms.Panel();
            this.tableLayoutPanel_MainWindow = new System.Windows.Forms.TableLayoutPanel();
            this.tbl_layout_instructions = new System.Windows.Forms.TableLayoutPanel();
            this.label_Instructions = new System.Windows.Forms.Label();
            this.label_TroubleshootingHeading = new System.Windows.Forms.Label();
            this.label_Troubleshooting = new System.Windows.Forms.Label();
            this.im_instructions = new System.Windows.Forms.PictureBox();
            this.label_InstructionsHeading = new System.Windows.Forms.Label();
            this.panelSubControls = new System.Windows.Forms.Panel();
            this.button_ShowHelp = new System.Windows.Forms.Button();
            this.button_HideHelp = new System.Windows.Forms.Button();
            this.button_Save = new System.Windows.Forms.Button();
            this.timerUpdate = new System.Windows.Forms.Timer(this.components);
            this.menuStrip_FactoryTests.SuspendLayout();
            this.tableLayoutPanel_MainWindow.SuspendLayout();
            this.tbl_layout_instructions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.im_instructions)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip_FactoryTests
            // 
            this.menuStrip_FactoryTests.AutoSize = false;
            this.menuStrip_FactoryTests.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip_FactoryTests.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip_FactoryTests.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_PreProductions,
            this.toolStripMenuItem_FinalTests,
            this.toolStripMenuItem_Blank,
            this.toolStripMenuItem_Rnd,
            this.iEC6064552004ToolStripMenuItem});
            this.menuStrip_FactoryTests.Location = new System.Drawing.Point(0, 0);
            this.menuStrip_FactoryTests.Name = "menuStrip_FactoryTests";
            this.menuStrip_FactoryTests.Size = new System.Drawing.Size(1350, 40);
            this.menuStrip_FactoryTests.TabIndex = 0;
            // 
            // toolStripMenuItem_PreProductions
            // 
            this.toolStripMenuItem_PreProductions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.microphonePressureTestWI36ToolStripMenuItem,
            this.microphonePreTestToolStripMenuItem,
            this.speakerManifoldPressureTestToolStripMenuItem,
            this.speakerManifoldPressureLagToolStripMenuItem,
            this.pumpRangeToolStripMenuItem,
            this.toolStripMenuItem_PreProductions_PumpSeal,
            this.toolStripMenuItem_PreProductions_GaugePressureSensor,
            this.pumpNoiseToolStripMenuItem,
            this.calPodWI43ToolStripMenuItem});
            this.toolStripMenuItem_PreProductions.Name = "toolStripMenuItem_PreProductions";
            this.toolStripMenuItem_PreProductions.Size = new System.Drawing.Size(211, 36);
            this.toolStripMenuItem_PreProductions.Text = "Tests - Assemblies (Factory)";
            // 
            // microphonePressureTestWI36ToolStripMenuItem
            // 
            this.microphonePressureTestWI36ToolStripMenuItem.Name = "microphonePressureTestWI36ToolStripMenuItem";
            this.microphonePressureTestWI36ToolStripMenuItem.Size = new System.Drawing.Size(369, 26);
            this.microphonePressureTestWI36ToolStripMenuItem.Text = "Microphone: Pressure Test (WI 36)";
            this.microphonePressureTestWI36ToolStripMenuItem.Click += new System.EventHandler(this.OnClickMenuItemMicSeal);
            // 
            // microphonePreTestToolStripMenuItem
            // 
            this.microphonePreTestToolStripMenuItem.Name = "microphonePreTestToolStripMenuItem";
            this.microphonePreTestToolStripMenuItem.Size = new System.Drawing.Size(369, 26);
            this.microphonePreTestToolStripMenuItem.Text = "Microphone: Frequency Response (WI 36)";
            this.microphonePreTestToolStripMenuItem.Click += new System.EventHandler(this.OnClickMenuItemMicrophoneFRTest);
            // 
            // speakerManifoldPressureTestToolStripMenuItem
            // 
            this.speakerManifoldPressureTestToolStripMenuItem.Name = "speakerManifoldPressureTestToolStripMenuItem";
            this.speakerManifoldPressureTestToolStripMenuItem.Size = new System.Drawing.Size(369, 26);
            this.speakerManifoldPressureTestToolStripMenuItem.Text = "Speaker Manifold: Pressure Test (WI 06)";
            this.speakerManifoldPressureTestToolStripMenuItem.Click += new System.EventHandler(this.OnClickMenuItemSpeakerSeal);
            // 
            // speakerManifoldPressureLagToolStripMenuItem
            // 
            this.speakerManifoldPressureLagToolStripMenuItem.Name = "speakerManifoldPressureLagToolStripMenuItem";
            this.speakerManifoldPressureLagToolStripMenuItem.Size = new System.Drawing.Size(369, 26);
            this.speakerManifoldPressureLagToolStripMenuItem.Text = "Speaker Manifold: Pressure Lag (WI 06)";
            this.speakerManifoldPressureLagToolStripMenuItem.Click += new System.EventHandler(this.OnClickMenuItemSpkManifoldPressureLag);
            // 
            // pumpRangeToolStripMenuItem
            // 
            this.pumpRangeToolStripMenuItem.Name = "pumpRangeToolStripMenuItem";
            this.pumpRangeToolStripMenuItem.Size = new System.Drawing.Size(369, 26);
            this.pumpRangeToolStripMenuItem.Text = "Pump: Position and Range (WI 39)";
            this.pumpRangeToolStripMenuItem.Click += new System.EventHandler(this.OnClickMenuItemPumpRange);
            // 
            // toolStripMenuItem_PreProductions_PumpSeal
            // 
            this.toolStripMenuItem_PreProductions_PumpSeal.Name = "toolStripMenuItem_PreProductions_PumpSeal";
            this.toolStripMenuItem_PreProductions_PumpSeal.Size = new System.Drawing.Size(369, 26);
            this.toolStripMenuItem_PreProductions_PumpSeal.Text = "Pump: Seal (WI 39)";
            this.toolStripMenuItem_PreProductions_PumpSeal.Click += new System.EventHandler(this.OnClickMenuItemPumpSeal);
            // 
            // toolStripMenuItem_PreProductions_GaugePressureSensor
            // 
            this.toolStripMenuItem_PreProductions_GaugePressureSensor.Name = "toolStripMenuItem_PreProductions_GaugePressureSensor";
            this.toolStripMenuItem_PreProductions_GaugePressureSensor.Size = new System.Drawing.Size(369, 26);
            this.toolStripMenuItem_PreProductions_GaugePressureSensor.Text = "Pump: Gauge Pressure Sensor (WI 39)";
            this.toolStripMenuItem_PreProductions_GaugePressureSensor.Click += new System.EventHandler(this.OnClickMenuItemGaugePressureSensor);
            // 
            // pumpNoiseToolStripMenuItem
            // 
            this.pumpNoiseToolStripMenuItem.Name = "pumpNoiseToolStripMenuItem";
            this.pumpNoiseToolStripMenuItem.Size = new System.Drawing.Size(369, 26);
            this.pumpNoiseToolStripMenuItem.Text = "Pump: Cavity Sweeps (Noise) (WI 39)";
            this.pumpNoiseToolStripMenuItem.Click += new System.EventHandler(this.OnClickMenuItemPumpCavitySweeps);
            // 
            // calPodWI43ToolStripMenuItem
            // 
            this.calPodWI43ToolStripMenuItem.Name = "calPodWI43ToolStripMenuItem";
            this.calPodWI43ToolStripMenuItem.Size = new System.Drawing.Size(369, 26);
            this.calPodWI43ToolStripMenuItem.Text = "CalPod: (WI 43)";
            this.calPodWI43ToolStripMenuItem.Click += new System.EventHandler(this.OnClickMenuItemCalPod);
            // 
            // toolStripMenuItem_FinalTests
            // 
            this.toolStripMenuItem_FinalTests.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sealTestToolStripMenuItem,
            this.toolStripMenuItem_FinalTests_TympanometerCalibration,
            this.toolStripMenuItem_FinalTests_CavitySweeps,
            this.pressureRangeAndAccuracyToolStripMenuItem,
            this.environmentalSensorsAndLEDsWIToolStripMenuItem,
            this.reflexesToolStripMenuItem,
            this.toolStripMenuItem_FinalTests_BiologicalTest});
            this.toolStripMenuItem_FinalTests.Name = "toolStripMenuItem_FinalTests";
            this.toolStripMenuItem_FinalTests.ShortcutKeyDisplayString = "";
            this.toolStripMenuItem_FinalTests.Size = new System.Drawing.Size(193, 36);
            this.toolStripMenuItem_FinalTests.Text = "Tests - Device (Servicing)";
            // 
            // sealTestToolStripMenuItem
            // 
            this.sealTestToolStripMenuItem.Name = "sealTestToolStripMenuItem";
            this.sealTestToolStripMenuItem.Size = new System.Drawing.Size(391, 26);
            this.sealTestToolStripMenuItem.Text = "Seal Test (WI 40)";
            this.sealTestToolStripMenuItem.Click += new System.EventHandler(this.OnClickMenuItemDeviceSealTests);
            // 
            // toolStripMenuItem_FinalTests_TympanometerCalibration
            // 
            this.toolStripMenuItem_FinalTests_TympanometerCalibration.Name = "toolStripMenuItem_FinalTests_TympanometerCalibration";
            this.toolStripMenuItem_FinalTests_TympanometerCalibration.Size = new System.Drawing.Size(391, 26);
            this.toolStripMenuItem_FinalTests_TympanometerCalibration.Text = "Tympanometer Calibration (WI 40)";
            this.toolStripMenuItem_FinalTests_TympanometerCalibration.Click += new System.EventHandler(this.OnClickMenuItemTympCalibration);
            // 
            // toolStripMenuItem_FinalTests_CavitySweeps
            // 
            this.toolStripMenuItem_FinalTests_CavitySweeps.Name = "toolStripMenuItem_FinalTests_CavitySweeps";
            this.toolStripMenuItem_FinalTests_CavitySweeps.Size = new System.Drawing.Size(391, 26);
            this.toolStripMenuItem_FinalTests_CavitySweeps.Text = "Cavity Sweeps and Reflex Calibration (WI 40)";
            this.toolStripMenuItem_FinalTests_CavitySweeps.Click += new System.EventHandler(this.OnClickMenuItemFinalCavitySweeps);
            // 
            // pressureRangeAndAccuracyToolStripMenuItem
            // 
            this.pressureRangeAndAccuracyToolStripMenuItem.Name = "pressureRangeAndAccuracyToolStripMenuItem";
            this.pressureRangeAndAccuracyToolStripMenuItem.Size = new System.Drawing.Size(391, 26);
            this.pressureRangeAndAccuracyToolStripMenuItem.Text = "Pressure Range and Sensor Accuracy (WI 40)";
            this.pressureRangeAndAccuracyToolStripMenuItem.Click += new System.EventHandler(this.OnClickMenuItemServicingPressure);
            // 
            // environmentalSensorsAndLEDsWIToolStripMenuItem
            // 
            this.environmentalSensorsAndLEDsWIToolStripMenuItem.Name = "environmentalSensorsAndLEDsWIToolStripMenuItem";
            this.environmentalSensorsAndLEDsWIToolStripMenuItem.Size = new System.Drawing.Size(391, 26);
            this.environmentalSensorsAndLEDsWIToolStripMenuItem.Text = "Environmental Sensors and LED\'s (WI 40)";
            this.environmentalSensorsAndLEDsWIToolStripMenuItem.Click += new System.EventHandler(this.OnClickMenuItemEnvironSensorsAndLED);
            // 
            // reflexesToolStripMenuItem
            // 
            this.reflexesToolStripMenuItem.Name = "reflexesToolStripMenuItem";
            this.reflexesToolStripMenuItem.Size = new System.Drawing.Size(391, 26);
            this.reflexesToolStripMenuItem.Text = "Reflex Quality Checks (WI 40)";
            this.reflexesToolStripMenuItem.Click += new System.EventHandler(this.OnClickMenuItemReflexes);
            // 
            // toolStripMenuItem_FinalTests_BiologicalTest
            // 
            this.toolStripMenuItem_FinalTests_BiologicalTest.Name = "toolStripMenuItem_FinalTests_BiologicalTest";
            this.toolStripMenuItem_FinalTests_BiologicalTest.Size = new System.Drawing.Size(391, 26);
            this.toolStripMenuItem_FinalTests_BiologicalTest.Text = "Biological Test";
            this.toolStripMenuItem_FinalTests_BiologicalTest.Click += new System.EventHandler(this.OnClickMenuItemBiologicalTest);
            // 
            // toolStripMenuItem_Blank
            // 
            this.toolStripMenuItem_Blank.Enabled = false;
            this.toolStripMenuItem_Blank.Name = "toolStripMenuItem_Blank";
            this.toolStripMenuItem_Blank.Size = new System.Drawing.Size(58, 36);
            this.toolStripMenuItem_Blank.Text = "------";
            // 
            // toolStripMenuItem_Rnd
            // 
            this.toolStripMenuItem_Rnd.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pCBFunctionalityToolStripMenuItem,
            this.toolStripMenuItem_MicrophoneMeasurement,
            this.acousticVectorNetworkAnalyzerToolStripMenuItem,
            this.microcontrollerMonitorToolStripMenuItem,
            this.toneSealCheckerToolStripMenuItem,
            this.microphoneSuitabilityForRelativePressureChangeToolStripMenuItem,
            this.eMCToolStripMenuItem,
            this.archivedToolStripMenuItem,
            this.firmwareTestsToolStripMenuItem1});
            this.toolStripMenuItem_Rnd.Name = "toolStripMenuItem_Rnd";
            this.toolStripMenuItem_Rnd.Size = new System.Drawing.Size(57, 36);
            this.toolStripMenuItem_Rnd.Text = "D&&D";
            // 
            // pCBFunctionalityToolStripMenuItem
            // 
            this.pCBFunctionalityToolStripMenuItem.Name = "pCBFunctionalityToolStripMenuItem";
            this.pCBFunctionalityToolStripMenuItem.Size = new System.Drawing.Size(441, 26);
            this.pCBFunctionalityToolStripMenuItem.Text = "PCB Functionality ";
            this.pCBFunctionalityToolStripMenuItem.Click += new System.EventHandler(this.OnClickMenuItemPcbFunctionality);
            // 
            // toolStripMenuItem_MicrophoneMeasurement
            // 
            this.toolStripMenuItem_MicrophoneMeasurement.Name = "toolStripMenuItem_MicrophoneMeasurement";
            this.toolStripMenuItem_MicrophoneMeasurement.Size = new System.Drawing.Size(441, 26);
            this.toolStripMenuItem_MicrophoneMeasurement.Text = "Microphone Measurement";
            this.toolStripMenuItem_MicrophoneMeasurement.Click += new System.EventHandler(this.OnClickMenuItemMicrophoneMeasurement);
            // 
            // acousticVectorNetworkAnalyzerToolStripMenuItem
            // 
            this.acousticVectorNetworkAnalyzerToolStripMenuItem.Name = "acousticVectorNetworkAnalyzerToolStripMenuItem";
            this.acousticVectorNetworkAnalyzerToolStripMenuItem.Size = new System.Drawing.Size(441, 26);
            this.acousticVectorNetworkAnalyzerToolStripMenuItem.Text = "Acoustic Vector Network Analyzer";
            this.acousticVectorNetworkAnalyzerToolStripMenuItem.Click += new System.EventHandler(this.OnClickMenuItemAcousticVNA);
            // 
            // microcontrollerMonitorToolStripMenuItem
            // 
            this.microcontrollerMonitorToolStripMenuItem.Name = "microcontrollerMonitorToolStripMenuItem";
            this.microcontrollerMonitorToolStripMenuItem.Size = new System.Drawing.Size(441, 26);
            this.microcontrollerMonitorToolStripMenuItem.Text = "Microcontroller Monitor";
            this.microcontrollerMonitorToolStripMenuItem.Click += new System.EventHandler(this.OnMenuItemClickMicrocontrollerMonitor);
            // 
            // toneSealCheckerToolStripMenuItem
            // 
            this.toneSealCheckerToolStripMenuItem.Name = "toneSealCheckerToolStripMenuItem";
            this.toneSealCheckerToolStripMenuItem.Size = new System.Drawing.Size(441, 26);
            this.toneSealCheckerToolStripMenuItem.Text = "2-Tone Seal Checker";
            this.toneSealCheckerToolStripMenuItem.Click += new System.EventHandler(this.OnClickMenuItemTwoToneSealChecker);
            // 
            // microphoneSuitabilityForRelativePressureChangeToolStripMenuItem
            // 
            this.microphoneSuitabilityForRelativePressureChangeToolStripMenuItem.Name = "microphoneSuitabilityForRelativePressureChangeToolStripMenuItem";
            this.microphoneSuitabilityForRelativePressureChangeToolStripMenuItem.Size = new System.Drawing.Size(441, 26);
            this.microphoneSuitabilityForRelativePressureChangeToolStripMenuItem.Text = "Microphone Suitability for Relative Pressure Change";
            this.microphoneSuitabilityForRelativePressureChangeToolStripMenuItem.Click += new System.EventHandler(this.OnClickMenuItemMicrophoneSuitability);
            // 
            // eMCToolStripMenuItem
            // 
            this.eMCToolStripMenuItem.Name = "eMCToolStripMenuItem";
            this.eMCToolStripMenuItem.Size = new System.Drawing.Size(441, 26);
            this.eMCToolStripMenuItem.Text = "EMC";
            this.eMCToolStripMenuItem.Click += new System.EventHandler(this.OnClickMenuItemEmc);
            // 
            // archivedToolStripMenuItem
            // 
            this.archivedToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.correlationToolStripMenuItem,
            this.lEDToolStripMenuItem,
            this.environmentalSensorsToolStripMenuItem,
            this.overrunWithLostSealToolStripMenuItem});
            this.archivedToolStripMenuItem.Name = "archivedToolStripMenuItem";
            this.archivedToolStripMenuItem.Size = new System.Drawing.Size(441, 26);
            this.archivedToolStripMenuItem.Text = "Archived";
            // 
            // correlationToolStripMenuItem
            // 
            this.correlationToolStripMenuItem.Name = "correlationToolStripMenuItem";
            this.correlationToolStripMenuItem.Size = new System.Drawing.Size(282, 26);
            this.correlationToolStripMenuItem.Text = "Correlation With Artificial Ear";
            this.correlationToolStripMenuItem.Click += new System.EventHandler(this.OnClickMenuItemCorrelationWithArtificialEar);
            // 
            // lEDToolStripMenuItem
            // 
            this.lEDToolStripMenuItem.Name = "lEDToolStripMenuItem";
            this.lEDToolStripMenuItem.Size = new System.Drawing.Size(282, 26);
            this.lEDToolStripMenuItem.Text = "LED";
            this.lEDToolStripMenuItem.Click += new System.EventHandler(this.OnClickMenuItemLED);
            // 
            // environmentalSensorsToolStripMenuItem
            // 
            this.environmentalSensorsToolStripMenuItem.Name = "environmentalSensorsToolStripMenuItem";
            this.environmentalSensorsToolStripMenuItem.Size = new System.Drawing.Size(282, 26);
            this.environmentalSensorsToolStripMenuItem.Text = "Environmental Sensors";
            this.environmentalSensorsToolStripMenuItem.Click += new System.EventHandler(this.OnClickMenuItemEnvironmentalSensors);
            // 
            // overrunWithLostSealToolStripMenuItem
            // 
            this.overrunWithLostSealToolStripMenuItem.Name = "overrunWithLostSealToolStripMenuItem";
            this.overrunWithLostSealToolStripMenuItem.Size = new System.Drawing.Size(282, 26);
            this.overrunWithLostSealToolStripMenuItem.Text = "&Overrun With Lost Seal";
            this.overrunWithLostSealToolStripMenuItem.Click += new System.EventHandler(this.OnClickMenuItemSealLostOverrun);
            // 
            // firmwareTestsToolStripMenuItem1
            // 
            this.firmwareTestsToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pressureSweepToolStripMenuItem1});
            this.firmwareTestsToolStripMenuItem1.Name = "firmwareTestsToolStripMenuItem1";
            this.firmwareTestsToolStripMenuItem1.Size = new System.Drawing.Size(441, 26);
            this.firmwareTestsToolStripMenuItem1.Text = "FirmwareTests";
            // 
            // pressureSweepToolStripMenuItem1
            // 
            this.pressureSweepToolStripMenuItem1.Name = "pressureSweepToolStripMenuItem1";
            this.pressureSweepToolStripMenuItem1.Size = new System.Drawing.Size(190, 26);
            this.pressureSweepToolStripMenuItem1.Text = "Pressure Sweep";
            this.pressureSweepToolStripMenuItem1.Click += new System.EventHandler(this.OnClickMenuItemFT_PressureSweep);
            // 
            // iEC6064552004ToolStripMenuItem
            // 
            this.iEC6064552004ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.staticToolStripMenuItem,
            this.toolStripMenuItem4,
            this.toolStripMenuItem8,
            this.toolStripMenuItem5,
            this.toolStripMenuItem7,
            this.toolStripMenuItem2,
            this.toolStripMenuItem6,
            this.toolStripMenuItem3});
            this.iEC6064552004ToolStripMenuItem.Name = "iEC6064552004ToolStripMenuItem";
            this.iEC6064552004ToolStripMenuItem.Size = new System.Drawing.Size(147, 36);
            this.iEC6064552004ToolStripMenuItem.Text = "IEC 60645-5:2004";
            // 
            // staticToolStripMenuItem
            // 
            this.staticToolStripMenuItem.Name = "staticToolStripMenuItem";
            this.staticToolStripMenuItem.Size = new System.Drawing.Size(176, 26);
            this.staticToolStripMenuItem.Text = "5.1.5 static";
            this.staticToolStripMenuItem.Click += new System.EventHandler(this.OnMenuItem_60645_5_5p1p5_static);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(176, 26);
            this.toolStripMenuItem4.Text = "5.1.5 dynamic";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.OnMenuItem_60645_5_8p6p1Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(176, 26);
            this.toolStripMenuItem8.Text = "5.1.6";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.OnMenu5p1p6);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(176, 26);
            this.toolStripMenuItem5.Text = "5.2.1";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.OnMenuItemIEC60645_5_5p2p1);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(176, 26);
            this.toolStripMenuItem7.Text = "5.2.2";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.OnClick5p2p2);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(176, 26);
            this.toolStripMenuItem2.Text = "5.2.3";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.OnMenuItem_60645_5_5p2p3Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(176, 26);
            this.toolStripMenuItem6.Text = "5.2.4";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.OnMenuItem_5p2p4);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(176, 26);
            this.toolStripMenuItem3.Text = "8.6.1";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.OnMenuItem_60645_5_8p6p1Click);
            // 
            // panelMain
            // 
            this.panelMain.BackColor = System.Drawing.SystemColors.Window;
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(500, 0);
            this.panelMain.Margin = new System.Windows.Forms.Padding(0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Padding = new System.Windows.Forms.Padding(30, 30, 10, 10);
            this.panelMain.Size = new System.Drawing.Size(850, 669);
            this.panelMain.TabIndex = 1;
            this.panelMain.SizeChanged += new System.EventHandler(this.panelMain_SizeChanged);
            // 
            // tableLayoutPanel_MainWindow
            // 
            this.tableLayoutPanel_MainWindow.ColumnCount = 2;
            this.tableLayoutPanel_MainWindow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 500F));
            this.tableLayoutPanel_MainWindow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_MainWindow.Controls.Add(this.panelMain, 1, 0);
            this.tableLayoutPanel_MainWindow.Controls.Add(this.tbl_layout_instructions, 0, 0);
            this.tableLayoutPanel_MainWindow.Controls.Add(this.panelSubControls, 1, 1);
            this.tableLayoutPanel_MainWindow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_MainWindow.Location = new System.Drawing.Point(0, 40);
            this.tableLayoutPanel_MainWindow.Name = "tableLayoutPanel_MainWindow";
            this.tableLayoutPanel_MainWindow.RowCount = 2;
            this.tableLayoutPanel_MainWindow.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_MainWindow.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_MainWindow.Size = new System.Drawing.Size(1350, 689);
            this.tableLayoutPanel_MainWindow.TabIndex = 2;
            // 
            // tbl_layout_instructions
            // 
            this.tbl_layout_instructions.ColumnCount = 1;
            this.tbl_layout_instructions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbl_layout_instructions.Controls.Add(this.label_Instructions, 0, 2);
            this.tbl_layout_instructions.Controls.Add(this.label_TroubleshootingHeading, 0, 4);
            this.tbl_layout_instructions.Controls.Add(this.label_Troubleshooting, 0, 5);
            this.tbl_layout_instructions.Controls.Add(this.im_instructions, 0, 3);
            this.tbl_layout_instructions.Controls.Add(this.label_InstructionsHeading, 0, 1);
            this.tbl_layout_instructions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbl_layout_instructions.Location = new System.Drawing.Point(3, 3);
            this.tbl_layout_instructions.Name = "tbl_layout_instructions";
            this.tbl_layout_instructions.RowCount = 6;
            this.tbl_layout_instructions.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbl_layout_instructions.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbl_layout_instructions.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbl_layout_instructions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbl_layout_instructions.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbl_layout_instructions.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbl_layout_instructions.Size = new System.Drawing.Size(494, 663);
            this.tbl_layout_instructions.TabIndex = 2;
            // 
            // label_Instructions
            // 
            this.label_Instructions.AutoSize = true;
            this.label_Instructions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Instructions.Location = new System.Drawing.Point(3, 34);
            this.label_Instructions.Name = "label_Instructions";
            this.label_Instructions.Size = new System.Drawing.Size(158, 13);
            this.label_Instructions.TabIndex = 1;
            this.label_Instructions.Text = "Select a test from the bar up top";
            // 
            // label_TroubleshootingHeading
            // 
            this.label_TroubleshootingHeading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_TroubleshootingHeading.AutoSize = true;
            this.label_TroubleshootingHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_TroubleshootingHeading.Location = new System.Drawing.Point(3, 626);
            this.label_TroubleshootingHeading.Name = "label_TroubleshootingHeading";
            this.label_TroubleshootingHeading.Size = new System.Drawing.Size(148, 24);
            this.label_TroubleshootingHeading.TabIndex = 2;
            this.label_TroubleshootingHeading.Text = "Troubleshooting";
            // 
            // label_Troubleshooting
            // 
            this.label_Troubleshooting.AutoSize = true;
            this.label_Troubleshooting.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Troubleshooting.Location = new System.Drawing.Point(3, 650);
            this.label_Troubleshooting.Name = "label_Troubleshooting";
            this.label_Troubleshooting.Size = new System.Drawing.Size(196, 13);
            this.label_Troubleshooting.TabIndex = 3;
            this.label_Troubleshooting.Text = "Click Hide Help to get rid of this help bar";
            // 
            // im_instructions
            // 
            this.im_instructions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.im_instructions.Location = new System.Drawing.Point(3, 50);
            this.im_instructions.Name = "im_instructions";
            this.im_instructions.Size = new System.Drawing.Size(488, 573);
            this.im_instructions.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.im_instructions.TabIndex = 4;
            this.im_instructions.TabStop = false;
            // 
            // label_InstructionsHeading
            // 
            this.label_InstructionsHeading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_InstructionsHeading.AutoSize = true;
            this.label_InstructionsHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_InstructionsHeading.Location = new System.Drawing.Point(3, 0);
            this.label_InstructionsHeading.Name = "label_InstructionsHeading";
            this.label_InstructionsHeading.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.label_InstructionsHeading.Size = new System.Drawing.Size(104, 34);
            this.label_InstructionsHeading.TabIndex = 0;
            this.label_InstructionsHeading.Text = "Instructions";
            // 
            // panelSubControls
            // 
            this.panelSubControls.BackColor = System.Drawing.SystemColors.Window;
            this.panelSubControls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSubControls.Location = new System.Drawing.Point(503, 672);
            this.panelSubControls.Name = "panelSubControls";
            this.panelSubControls.Size = new System.Drawing.Size(844, 14);
            this.panelSubControls.TabIndex = 3;
            // 
            // button_ShowHelp
            // 
            this.button_ShowHelp.Enabled = false;
            this.button_ShowHelp.Location = new System.Drawing.Point(783, 8);
            this.button_ShowHelp.Name = "button_ShowHelp";
            this.button_ShowHelp.Size = new System.Drawing.Size(75, 23);
            this.button_ShowHelp.TabIndex = 3;
            this.button_ShowHelp.Text = "Show Help";
            this.button_ShowHelp.UseVisualStyleBackColor = true;
            this.button_ShowHelp.Click += new System.EventHandler(this.button_ShowHelp_Click);
            // 
            // button_HideHelp
            // 
            this.button_HideHelp.Location = new System.Drawing.Point(872, 8);
            this.button_HideHelp.Name = "button_HideHelp";
            this.button_HideHelp.Size = new System.Drawing.Size(75, 23);
            this.button_HideHelp.TabIndex = 4;
            this.button_HideHelp.Text = "Hide Help";
            this.button_HideHelp.UseVisualStyleBackColor = true;
            this.button_HideHelp.Click += new System.EventHandler(this.button_HideHelp_Click);
            // 
            // button_Save
            // 
            this.button_Save.Location = new System.Drawing.Point(1118, 0);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(232, 40);
            this.button_Save.TabIndex = 5;
            this.button_Save.Text = "Save to Clipboard \r\n(Ctrl+S)";
            this.button_Save.UseVisualStyleBackColor = true;
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // timerUpdate
            // 
            this.timerUpdate.Interval = 50;
            this.timerUpdate.Tick += new System.EventHandler(this.OnTimerUpdate);
            // 
            // FormFactoryTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1350, 729);
            this.Controls.Add(this.button_Save);
            this.Controls.Add(this.button_HideHelp);
            this.Controls.Add(this.button_ShowHelp);
            this.Controls.Add(this.tableLayoutPanel_MainWindow);
            this.Controls.Add(this.menuStrip_FactoryTests);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip_FactoryTests;
            this.MinimumSize = new System.Drawing.Size(1366, 768);
            this.Name = "FormFactoryTest";
            this.Text = " Tymp Factory Tests";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormFactoryTest_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormFactoryTest_KeyDown);
            this.menuStrip_FactoryTests.ResumeLayout(false);
            this.menuStrip_FactoryTests.PerformLayout();
            this.tableLayoutPanel_MainWindow.ResumeLayout(false);
            this.tbl_layout_instructions.ResumeLayout(false);
            this.tbl_layout_instructions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.im_instructions)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        ///////////////////////////// Other Methods///////////////////////////////////

        unsafe private void initialiseDisplayWindow()
        {
            // Teardown runs in a set order: helper objects first, then panelMain is emptied, then
            // the native handle is released, then the hosted controls are disposed, then the
            // layout and help area go back to their defaults. Every menu handler calls this before
            // building its own view.
            if (m_user_control_base != null)
            {
                (m_user_control_base as IDisposable)?.Dispose();
                // Cleared at once, so the timer stops calling UC_UpdateUI on a disposed object.
                m_user_control_base = null;
            }

            // Disposed and set to null here, before undockAndCloseOrHide runs, so the m_form_tymp
            // branch in that method is skipped on this path.
            if (m_form_tymp != null)
            {
                m_form_tymp?.Dispose();
                m_form_tymp = null;
            }

            // Clear only detaches the children from panelMain; it does not dispose them. The
            // explicit Dispose calls below release the detached controls.
            this.panelMain.Controls.Clear();

            // Releases the unmanaged handle before any new test can create another one. Setting it
            // to null stops FormClosing from finishing it a second time.
            if (m_ikw_p != null)
            {
                KudSPI_UDU_wav_DLL.ikw_finish(m_ikw_p, 1);
                m_ikw_p = null;
            }

            // In the microphone suitability view this field and m_UserControl refer to the same
            // control, so both fields are cleared here.
            m_mic_user_control?.Dispose();
            m_mic_user_control = null;

            m_UserControl?.Dispose();
            m_UserControl = null;

            // Same rule as panelMain: the panel is emptied first, then the control it held is
            // disposed.
            this.panelSubControls.Controls.Clear();
            m_sub_control?.Dispose();
            m_sub_control = null;

            // Collapses row 1 (panelSubControls) to 0 px, down from the 20 px it gets in
            // InitializeComponent, so panelMain fills the whole right column.
            this.tableLayoutPanel_MainWindow.RowStyles[1].SizeType = System.Windows.Forms.SizeType.Absolute;
            this.tableLayoutPanel_MainWindow.RowStyles[1].Height = 0;

            //hide or close an external process
            undockAndCloseOrHide();

            // Several handlers never set the heading or the picture. Resetting them here stops the
            // previous test's heading or image from showing with the new one. The help column goes
            // back to 500 px and to the visible state; the instruction and troubleshooting labels
            // are left for the handler to overwrite.
            label_InstructionsHeading.Text = "Instructions";
            button_HideHelp.Enabled = true;
            button_ShowHelp.Enabled = false;
            this.tableLayoutPanel_MainWindow.ColumnStyles[0].SizeType = System.Windows.Forms.SizeType.Absolute;
            this.tableLayoutPanel_MainWindow.ColumnStyles[0].Width = 500;
            this.im_instructions.Image = null;
        }

        //Want to find the handle of the process we want to stick into this panel
        //Attaches the window of the  process to the panel on this form
        private void dockExternalProcess()
        {
            // A non-zero hWndDocked means a window is already reparented, so running the loop
            // again would only wait for nothing.
            if (hWndDocked != IntPtr.Zero)
            {
                return;//Don't need to do it twice
            }

            // Each pass waits up to 1 s for the process to go idle, then calls Refresh so
            // MainWindowHandle is read again rather than taken from cache. The loop has no overall
            // time limit; it ends only when a handle appears or the process exits. If the process
            // exits, nothing is docked and hWndDocked stays zero.
            while (hWndDocked == IntPtr.Zero)
            {
                pDocked.WaitForInputIdle(1000);
                pDocked.Refresh();
                if (pDocked.HasExited == true) return;
                hWndDocked = pDocked.MainWindowHandle;
            }

            // SetParent makes the external window a child of panelMain and returns its previous
            // parent. That previous parent is stored so undockAndCloseOrHide can put the window
            // back.
            IntPtr hWndParentNew = panelMain.Handle;
            IntPtr hWndParentOld = Win32API.SetParent(hWndDocked, hWndParentNew);

            hWndOriginalParent = hWndParentOld;

            // Calls the resize handler directly with null arguments, which it never reads, so the
            // newly docked window is fitted to the panel at once instead of waiting for the next
            // size change.
            panelMain_SizeChanged(null, null);

        }

        //Close an external process
        private void undockAndCloseOrHide()
        {

            //Place the other program back into its original window
            IntPtr hwnd = Win32API.SetParent(hWndDocked, hWndOriginalParent);
            // Setting the handle back to zero marks that nothing is docked, which lets
            // dockExternalProcess dock a window again. The window itself gets a close request
            // through CloseMainWindow below; that is only a request, and the process may ignore it
            // and keep running.
            hWndDocked = IntPtr.Zero;


            //Also close the form tymp if it's open
            if (m_form_tymp != null)
            {
                // The form is only hidden, not disposed. Its Name is blanked, and a later reset
                // disposes it.
                m_form_tymp.Hide();
                m_form_tymp.Name = "";
            }

            //Then close the program (or hide it)
            pDocked?.CloseMainWindow();
        }

        /// <summary>
        /// Runs on every size change of panelMain and on demand from dockExternalProcess.
        /// </summary>
        private void panelMain_SizeChanged(object sender, System.EventArgs e)
        {
            //Resize the docked window when the panel is resized
            int newHeight, newWidth;
            // Uses the panel's full Width and Height at position (0,0), so the panel's 30/30/10/10
            // Padding has no effect on the docked native window, which covers the whole panel.
            newHeight = panelMain.Height;
            newWidth = this.panelMain.Width;

            Win32API.MoveWindow(hWndDocked, 0, 0, newWidth, newHeight, true);
        }

        /// <summary>
        /// Only closes the helper form and releases the native handle. The hosted test controls go
        /// away with the form's own disposal, because they are still children of panelMain.
        /// </summary>
        unsafe private void FormFactoryTest_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (m_form_tymp != null)
            {
                this.m_form_tymp.Close();
            }

            // Same release as in initialiseDisplayWindow. Setting the field to null makes a second
            // closing pass skip ikw_finish.
            if (m_ikw_p != null)
            {
                KudSPI_UDU_wav_DLL.ikw_finish(m_ikw_p, 1);
                m_ikw_p = null;
            }

        }


        /// <summary>
        /// Does the same thing as Ctrl+S in FormFactoryTest_KeyDown, so the button and the shortcut
        /// always behave alike.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            //Copy automatically from the docked tymp window
            this.copyDockedWindowToClipboard();

        }


        /// <summary>
        /// KeyPreview is on, so this runs before the focused control sees the key. Setting
        /// e.Handled stops the key there; a key left unhandled continues to the focused control.
        /// </summary>
        private void FormFactoryTest_KeyDown(object sender, KeyEventArgs e)
        {

            // Skips keys that an earlier handler has already taken, so one key press never
            // triggers two actions.
            if (e.Handled)
            {
                return;
            }

            switch (e.KeyCode)
            {
                // Only Ctrl+S copies. A plain S is left unhandled and reaches the focused control,
                // for example a text box.
                case Keys.S:
                    if (e.Control)
                    {
                        //Save the displayed data to the clipboard
                        copyDockedWindowToClipboard();
                        e.Handled = true;
                    }
                    break;
                case Keys.P:
                    // P and Space are taken only while the microphone suitability view is loaded.
                    // In every other view they reach the focused control as usual, so a focused
                    // button can still be pressed with Space.
                    if (m_mic_user_control != null)
                    {
                        m_mic_user_control.P_Pressed();
                        e.Handled = true;
                    }
                    break;

                case Keys.Space:
                    if (m_mic_user_control != null)
                    {
                        m_mic_user_control.SpacePressed();
                        e.Handled = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// Brings the help column back at 300 px, narrower than the 500 px that
        /// initialiseDisplayWindow sets when a test loads.
        /// </summary>
        private void button_ShowHelp_Click(object sender, EventArgs e)
        {
            //Change to absolute size
            button_HideHelp.Enabled = true;
            button_ShowHelp.Enabled = false;
            this.tableLayoutPanel_MainWindow.ColumnStyles[0].SizeType = System.Windows.Forms.SizeType.Absolute;
            this.tableLayoutPanel_MainWindow.ColumnStyles[0].Width = 300;
        }

        /// <summary>
        /// A width of 0 hides the help column. The second column is sized at 100 %, so panelMain
        /// takes the freed width.
        /// </summary>
        private void button_HideHelp_Click(object sender, EventArgs e)
        {
            //Change to absolute size
            button_ShowHelp.Enabled = true;
            button_HideHelp.Enabled = false;
            this.tableLayoutPanel_MainWindow.ColumnStyles[0].SizeType = System.Windows.Forms.SizeType.Absolute;
            this.tableLayoutPanel_MainWindow.ColumnStyles[0].Width = 0;
        }

        /// <summary>
        /// All menu handlers follow the same order: reset, fill the help column, create the
        /// control, dock it with Fill, then add it to panelMain. The reset must come first, because
        /// it clears the heading and picture and disposes the control that the handler is about to
        /// replace.
        /// </summary>
        private void OnClickMenuItemPcbFunctionality(object sender, EventArgs e)
        {
            string instructions = null;
            string troubleshooting = null;

            //Free up all resources used by the current controls
            initialiseDisplayWindow();

            instructions = "Blah blah.";
            troubleshooting = "Unknown.";

            label_Instructions.Text = instructions;
            label_Troubleshooting.Text = troubleshooting;

            // Dock is set before the control is added, so the control is laid out to fill
            // panelMain from the start.
            m_UserControl = new UserControlPcbFunctionality();
            m_UserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Controls.Add(m_UserControl);
        }
        
        /// <summary>
        /// Loads the microphone seal test. It uses the same UC_FactoryTest_Seal control as the
        /// speaker manifold seal test; only the help text, heading and picture differ.
        /// </summary>
        private void OnClickMenuItemMicSeal(object sender, EventArgs e)
        {
            string instructions = null;
            string troubleshooting = null;

            //Free up all resources used by the current controls
            initialiseDisplayWindow();

            instructions = "For this test you will need: \n" +
            "•	 The tymp test jig \n\n" +
                "1. Move the syringe plunger to its half position \n\n" +
                "2. Connect the syringe tube to the gauge pressure meter \n\n" +
                "3. Plug the microphone to be tested into the pressure test port \n\n" +
                "4. Use the syringe plunger to pressurize to more than 400 daPa \n\n" +
                "To repeat this test with multiple microphone manifolds you only need to repeat steps 3 and 4";

            troubleshooting = "";

            label_InstructionsHeading.Text = "Tymp Microphone Seal test: WI 36";
            label_Instructions.Text = instructions;
            label_Troubleshooting.Text = troubleshooting;

            //Set the instructions image
            this.im_instructions.Image = (Image)m_resources.GetObject("im_mic_seal_test");

            m_UserControl = new UserControl_FactoryTests.UC_FactoryTest_Seal();
            m_UserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Controls.Add(m_UserControl);
            
        }

        /// <summary>
        /// Loads the microphone frequency response test with its own picture and
        /// UserControlMicrophoneTest.
        /// </summary>
        private void OnClickMenuItemMicrophoneFRTest(object sender, EventArgs e)
        {
            string instructions = null;
            string troubleshooting = null;

            //Free up all resources used by the current controls
            initialiseDisplayWindow();

            instructions = "For this test you will need: the tymp test jig \n\n" +
                "1. Disconnect the earcup microphone from the microphone connctor \n\n" +
                "2. Connect the microphone to be tested to the microphone connector \n\n" +
                "3. Connect the brass coupler to the tymp probe using silicone tube \n\n" +
                "4. Click \"Measure Left Frequency Response\" \n\n" +
                "To repeat this test for multiple microphone manifolds, you only need to repeat steps 2 to 4";

            troubleshooting = "";

            label_InstructionsHeading.Text = "Tymp Microphone Frequency Response test: WI 36";
            label_Instructions.Text = instructions;
            label_Troubleshooting.Text = troubleshooting;

            this.im_instructions.Image = (Image)m_resources.GetObject("im_mic_fr_test");

            m_UserControl = new UserControlMicrophoneTest();
            m_UserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Controls.Add(m_UserControl);
        }

        /// <summary>
        /// Loads the speaker manifold seal test. It builds a fresh UC_FactoryTest_Seal, the same
        /// control class as the microphone seal test.
        /// </summary>
        private void OnClickMenuItemSpeakerSeal(object sender, EventArgs e)
        {
            string instructions = null;
            string troubleshooting = null;


            //Free up all resources used by the current controls
            initialiseDisplayWindow();

            instructions = "For this test you will need: \n" +
                "•	 The tymp test jig \n\n" +
                "1. Move the syringe plunger to its half position \n\n" +
                "2. Connect the syringe tube to the gauge pressure meter \n\n" +
                "3. Plug brass coupler of the speaker manifold into the pressure test port and the speaker manifold pump tube into the termination port \n\n" +
                "4. Use the syringe plunger to pressurize to more than 400 daPa \n\n" +
                "To repeat this test for multiple speaker manifolds you only need to repeat steps 3 and 4";

            troubleshooting = "";

            label_InstructionsHeading.Text = "Tymp Speaker Manifold Seal Test: WI 06";
            label_Instructions.Text = instructions;
            label_Troubleshooting.Text = troubleshooting;
            this.im_instructions.Image = (Image)this.m_resources.GetObject("im_spk_seal_test");

            m_UserControl = new UserControl_FactoryTests.UC_FactoryTest_Seal();
            m_UserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Controls.Add(m_UserControl);
        }

        /// <summary>
        /// Loads the pressure lag test. It builds UserControl_60645_5_5p2p3 with true; the IEC
        /// 5.2.3 menu item builds the same class with false, so the flag is the only difference
        /// between the two panels.
        /// </summary>
        private void OnClickMenuItemSpkManifoldPressureLag(object sender, EventArgs e)
        {
            string instructions = null;
            string troubleshooting = null;


            //Free up all resources used by the current controls
            initialiseDisplayWindow();

            instructions = "For this test you will need: \n" +
                "•	 The tymp test jig \n\n" +
                "1. Connect the 5 cm3 two port cavity and test probe to the gauge meter \n\n" +
                "2. Connect the speaker manifold to test between the pump and the 5 cm3 cavity using silicone tube \n\n" +
                "3. Click Test \n\n" +
                "To repeat this test for multiple speaker manifolds, you only need to repeat steps 2 and 3";

            troubleshooting = "";

            label_InstructionsHeading.Text = "Tymp Speaker Manifold Pressure Lag test: WI 06";
            label_Instructions.Text = instructions;
            label_Troubleshooting.Text = troubleshooting;

            this.im_instructions.Image = (Image)this.m_resources.GetObject("im_spk_pressure_lag");

            m_UserControl = new UserControl_60645_5_5p2p3(true);
            m_UserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Controls.Add(m_UserControl);


        }

        /// <summary>
        /// Loads the pump position and range test with its picture and UC_FactoryTestPumpRange.
        /// </summary>
        private void OnClickMenuItemPumpRange(object sender, EventArgs e)
        {
            string instructions = null;
            string troubleshooting = null;


            //Free up all resources used by the current controls
            initialiseDisplayWindow();

            instructions = "For this test you will need: \n" +
                "•	 The tymp test jig \n\n" +
                "1. Install the pump to be tested in the test earcup \n\n" +
                "2. Click the Run Home button and wait for it to finish \n\n" +
                "3. Click the Run Range button and wait for it to finish \n\n" +
                "4. Click the Run End button and wait for it to finish \n\n" +
                "The Spare Steps and Range indicators should go green";

            troubleshooting = "";

            label_Instructions.Text = instructions;
            label_Troubleshooting.Text = troubleshooting;

            label_InstructionsHeading.Text = "Tymp Pump position and range test: WI 39";

            this.im_instructions.Image = (Image)this.m_resources.GetObject("im_pump_range");

            m_UserControl = new UC_FactoryTestPumpRange();
            m_UserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Controls.Add(m_UserControl);
        }

        /// <summary>
        /// Loads the pump gauge pressure sensor test. UserControlFactoryTestGaugePressureSensor is
        /// also used by the servicing pressure test and the IEC 5.2.2 test; only the help text
        /// differs between them. Its picture is the "im_pump_seal" resource.
        /// </summary>
        private void OnClickMenuItemGaugePressureSensor(object sender, EventArgs e)
        {
            string instructions = null;
            string troubleshooting = null;

            //Free up all resources used by the current controls
            initialiseDisplayWindow();


            instructions = "For this test you will need: \n" +
                "•	 The tymp test jig \n\n" +
                "1. The pump to be tested should already be installed from the previous test (A) \n\n" +
                "2. Connect the probe to the gauge pressure meter with the 2 port 0.5 cm3 cavity (B) \n\n" +
                "3. Once the green line on the graph has gone across the graph, click Test Sensor Noise \n\n" +
                "4. Click Pressurise to P0 \n\n" +
                "5. Click Pressurise to Pmax \n\n" +
                "6. Click Pressurise to Pmin \n\n" +
                "7. Click Pressurise to Upper Limit and wait for it to complete \n\n" +
                "8. Click Pressurise to Lower Limit and wait for it to complete \n\n" +
                "9. Connect the 5 cm3 cavity (C) and click Sweep Left";

            // This is the only assembly test whose troubleshooting text is not empty.
            troubleshooting = "If the pressure change is in the wrong direction it may be necessary to change the gauge sensor polarity (e.g. using the calibration Menu) \n\n";

            label_Instructions.Text = instructions;
            label_Troubleshooting.Text = troubleshooting;
            label_InstructionsHeading.Text = "Tymp pump gauge pressure sensor accuracy test: WI 39";
            this.im_instructions.Image = (Image)this.m_resources.GetObject("im_pump_seal");

            m_UserControl = new UserControlFactoryTestGaugePressureSensor();
            m_UserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Controls.Add(m_UserControl);
        }

        private void OnClickMenuItemCalPod(object sender, EventArgs e)
        {
            //Free up all resources used by the current controls
            initialiseDisplayWindow();

            label_InstructionsHeading.Text = "Tymp CalPod: WI 43";
            label_Instructions.Text = "For this test you will need: \n•	 The CalPod (0.5 cc, 2 cc and 5 cc cavities) \n\n" +
                "1. Click \"Cal Pressure (2 cm3)\" with both probes in the 2 cc cavities \n\n" +
                "2. Calibrate each side in each cavity, selecting its volume first \n\n" +
                "3. Click Flash Both";
            label_Troubleshooting.Text = "";
            this.im_instructions.Image = (Image)this.m_resources.GetObject("im_servicing_tymp_cal");

            m_UserControl = new UserControlFactoryCalibration();
            m_UserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Controls.Add(m_UserControl);
        }

        /// <summary>
        /// Loads the tymp calibration test. The troubleshooting text names the "Invert Gauge
        /// Sensor" box and tells the user to reselect the test to reload it; reselecting works
        /// because every selection builds a new UserControlFactoryCalibration after a full reset.
        /// </summary>
        private void OnClickMenuItemTympCalibration(object sender, EventArgs e)
        {
            string instructions = null;
            string troubleshooting = null;

            //Free up all resources used by the current controls
            initialiseDisplayWindow();

            instructions = "For this test you will need: \n•	 A full set of calibration cavities (0.5 cc, 2 cc and 5 cc) \n\n" +
                "1. Put the probe in the 2.0cc cavity and click \"Cal Pressure (2 cm3)\"\n\n" +
                "2. Calibrate each side using the 3 cavities: " +
                "\n\t     -- Place the probe in th 0.5cc cavity " +
                "\n     -- Ensure that the 0.5cc Cavity Vol radio button is selected " +
                "\n     -- Click the Calibrate button for whichever side you are doing " +
                "\n     -- Repeat for the 2cc and 5cc cavities \n\n" +
                "3. If the calibration passes (all green indicators), click the Flash Both button \n\n" +
                "4. Wait for the Flashed indicators to go green before selecting a new test";

            troubleshooting =
                "If the gauge pressure sensor needed inverting in any of the tests, check the relevant side in the \"Invert Gauge Sensor\" box. \n\n" +
                "If the calibration fails, ensure you are in a quiet area an have selected the correct cavity volume each time. Reselect the test to reload it if necessary. \n\n" +
                "If the flashing fails, reselect the test to reload it and repeat the whole calibration procedure. Sorry!";

            label_Instructions.Text = instructions;
            label_Troubleshooting.Text = troubleshooting;

            label_InstructionsHeading.Text = "Tymp calibration: WI 40";

            this.im_instructions.Image = (Image)this.m_resources.GetObject("im_servicing_tymp_cal");

            m_UserControl = new UserControlFactoryCalibration();
            m_UserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Controls.Add(m_UserControl);


        }

        /// <summary>
        /// Loads the servicing pressure range test. It builds a new
        /// UserControlFactoryTestGaugePressureSensor with the servicing instructions and picture.
        /// </summary>
        private void OnClickMenuItemServicingPressure(object sender, EventArgs e)
        {
            string instructions = null;
            string troubleshooting = null;

            //Free up all resources used by the current controls
            initialiseDisplayWindow();


            instructions = "For this test you will need: \n" +
                "•	 The USB Gauge Pressure Meter \n" +
                "•	 A two port 5 cm3 cavity \n\n" +
                "1. Connect the left probe via the 5 cm3 cavity to the gauge pressure meter \n\n" +
                "2. Click Pressurise to P0 \n\n" +
                "3. Click Pressurise to Pmax \n\n" +
                "4. Click Pressurise to Pmin \n\n" +
                "5. Click Sweep Left \n\n" +
                "6. Select the right side and repeat steps 1 to 5 for the Right side \n\n";

            troubleshooting = "If there is a gauge pressure meter offset, " +
                "click \"Null Gauge Pressure Meter before testing\"";

            label_Instructions.Text = instructions;
            label_Troubleshooting.Text = troubleshooting;

            label_InstructionsHeading.Text = "Tymp Pressure range test: WI 40";

            this.im_instructions.Image = (Image)this.m_resources.GetObject("im_servicing_pressure_test");

            m_UserControl = new UserControlFactoryTestGaugePressureSensor();
            m_UserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Controls.Add(m_UserControl);
        }
        /// <summary>
        /// Loads the servicing environmental sensors and LED test. It sets no heading, so the
        /// "Instructions" heading from the reset stays. It builds the same environmental sensors
        /// control as the archived Environmental Sensors item, but with its own picture.
        /// </summary>
        private void OnClickMenuItemEnvironSensorsAndLED(object sender, EventArgs e)
        {
            string instructions = null;
            string troubleshooting = null;

            //Free up all resources used by the current controls
            initialiseDisplayWindow();

            instructions = "For this test you will need: \n" +
                "•	 The USB Gauge Pressure Meter \n\n" +
                "1. Select the relevant Kw Side \n\n" +
                "2. Click Set LED to test the LED \n\n" +
                "5. Wait for all 3 green lines to reach the end of the graph (stability boxes should go green)  \n\n" +
                "6. The accuracy indicators must also go green \n\n" +
                "7. Repeat steps 1 to 4 for the right side";

            troubleshooting = "";
            label_Instructions.Text = instructions;
            label_Troubleshooting.Text = troubleshooting;
            this.im_instructions.Image = (Image)this.m_resources.GetObject("im_servicing_enviro_sensors");

            m_UserControl = new UserControlFactoryTestEnvironmentalSensors();
            m_UserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Controls.Add(m_UserControl);
        }

        /// <summary>
        /// Loads the microphone measurement panel. No picture is set, so the image cleared by the
        /// reset stays empty.
        /// </summary>
        unsafe private void OnClickMenuItemMicrophoneMeasurement(object sender, EventArgs e)
        {
            string instructions = null;
            string troubleshooting = null;
            //Free up all resources used by the current controls
            initialiseDisplayWindow();
            instructions = "1. Ask Tom what to do \n\n" +
                "2. Buy him a milkshake to thank him for helping you";

            troubleshooting = "If you cannot find Tom, go to the steepest hill in Johannesburg (probably in Northcliff) and try spot him whizzing by on a bicycle \n\n" +
                "If you still cannot find Tom, go home and rethink your life \n\n" +
                "If anything else goes wrong, delete your recycle bin and try again";


            label_Instructions.Text = instructions;
            label_Troubleshooting.Text = troubleshooting;

            m_ikw_p = KudSPI_UDU_wav_DLL.ikw_init();
            m_UserControl = new UserControlMicrophoneMeasurements((ICyvoVia*)m_ikw_p);
            m_UserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Controls.Add(m_UserControl);
        }

        /// <summary>
        /// Loads the acoustic VNA panel with placeholder help text and no picture.
        /// </summary>
        private void OnClickMenuItemAcousticVNA(object sender, EventArgs e)
        {
            string instructions = null;
            string troubleshooting = null;
            //Free up all resources used by the current controls
            initialiseDisplayWindow();
            instructions = "Constructing the system documentation... .";
            troubleshooting = "Constructing the trouble shooting.. .";



            label_Instructions.Text = instructions;
            label_Troubleshooting.Text = troubleshooting;

            m_UserControl = new UserControlAcousticVNA();
            m_UserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Controls.Add(m_UserControl);
        }

        /// <summary>
        /// Loads the microcontroller monitor panel with placeholder help text and no picture.
        /// </summary>
        private void OnMenuItemClickMicrocontrollerMonitor(object sender, EventArgs e)
        {

            string instructions = null;
            string troubleshooting = null;
            //Free up all resources used by the current controls
            initialiseDisplayWindow();
            instructions = "Constructing the system documentation... .";
            troubleshooting = "Constructing the trouble shooting.. .";



            label_Instructions.Text = instructions;
            label_Troubleshooting.Text = troubleshooting;

            m_UserControl = new UserControlMicroControllerMonitor();
            m_UserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Controls.Add(m_UserControl);

        }

        /// <summary>
        /// Loads the two-tone seal checker panel. It sets placeholder help text and nothing else in
        /// the help column.
        /// </summary>
        private void OnClickMenuItemTwoToneSealChecker(object sender, EventArgs e)
        {

            string instructions = null;
            string troubleshooting = null;
            //Free up all resources used by the current controls
            initialiseDisplayWindow();
            instructions = "Constructing the system documentation...";
            troubleshooting = "Constructing the trouble shooting...";
            label_Instructions.Text = instructions;
            label_Troubleshooting.Text = troubleshooting;

            m_UserControl = new UserControlSealCheckerTesting();
            m_UserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Controls.Add(m_UserControl);

        }

        /// <summary>
        /// Sets no instruction or troubleshooting text. The reset does not clear those two labels,
        /// so they keep whatever the previous test wrote.
        /// </summary>
        private void OnClickMenuItemMicrophoneSuitability(object sender, EventArgs e)
        {
            //Free up all resources used by the current controls
            initialiseDisplayWindow();

            // Both fields are set to the same new control: m_mic_user_control turns on the P and
            // Space routing in KeyDown, and m_UserControl lets the next reset dispose it.
            m_mic_user_control = new UserControlMicrophoneSuitability();
            m_UserControl = m_mic_user_control;
            m_UserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Controls.Add(m_UserControl);

        }

        /// <summary>
        /// Loads the EMC panel with no picture.
        /// </summary>
        private void OnClickMenuItemEmc(object sender, EventArgs e)
        {

            string instructions = null;
            string troubleshooting = null;
            //Free up all resources used by the current controls
            initialiseDisplayWindow();
            instructions = "1. Ask Tom what to do \n\n" +
                "2. Buy him a milkshake to thank him for helping you";

            troubleshooting = "If you cannot find Tom, go to the steepest hill in Johannesburg (probably in Northcliff) and try spot him whizzing by on a bicycle \n\n" +
                "If you still cannot find Tom, go home and rethink your life \n\n" +
                "If anything else goes wrong, delete your recycle bin and try again";


            label_Instructions.Text = instructions;
            label_Troubleshooting.Text = troubleshooting;

            m_UserControl = new UserControlEmc();
            m_UserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Controls.Add(m_UserControl);

        }

        /// <summary>
        /// Loads the archived LED check with its step list and no picture.
        /// </summary>
        private void OnClickMenuItemLED(object sender, EventArgs e)
        {
            string instructions = null;
            string troubleshooting = null;

            //Free up all resources used by the current controls
            initialiseDisplayWindow();

            instructions = "1. Select the relevant Kw Side \n\n" +
                "2. Click the Set White button \n\n" +
                "3. The LED should go a dim white colour \n\n" +
                "4. Repeat for the other side if necessary \n\n" +
                "5. Record the data";

            troubleshooting =
                "Look out for a yellowish tinge, this may indicate the LED is damaged \n\n" +
                "Don't worry about resetting the LED back to its original colour, this will happen later automatically";

            label_Instructions.Text = instructions;
            label_Troubleshooting.Text = troubleshooting;

            m_UserControl = new UserControlFactoryTestLED();
            m_UserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Controls.Add(m_UserControl);
        }

        /// <summary>
        /// Loads the archived environmental sensors check. It has no picture and uses the same
        /// control class as the servicing environmental sensors and LED item.
        /// </summary>
        private void OnClickMenuItemEnvironmentalSensors(object sender, EventArgs e)
        {
            string instructions = null;
            string troubleshooting = null;

            //Free up all resources used by the current controls
            initialiseDisplayWindow();

            instructions = "For this test you will need: \n" +
                "•	 A weather station (thermometer, barometer, hygrometer) \n\n" +
                "1. Select the relevant Kw Side \n\n" +
                "2. Enter in the current Thermometer reading \n\n" +
                "3. If not testing in Johannesburg, enter in the current Barometric reading \n\n" +
                "4. Enter in the current Hygrometer reading \n\n" +
                "5. Wait for all 3 green lines to reach the end of the graph (stability boxes should go green)  \n\n" +
                "6. Record the data \n\n" +
                "7. If necessary, change the side and repeat";

            troubleshooting = "The Thermometer, Barometer and Hygrometer readings that are entered in must be from external devices and not from the current CyvoVia";
            label_Instructions.Text = instructions;
            label_Troubleshooting.Text = troubleshooting;

            m_UserControl = new UserControlFactoryTestEnvironmentalSensors();
            m_UserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Controls.Add(m_UserControl);
        }
        /// <summary>
        /// Loads the archived lost-seal overrun test. Its instructions tell the user to run the
        /// pump range test first; this handler does not check that.
        /// </summary>
        private void OnClickMenuItemSealLostOverrun(object sender, EventArgs e)
        {
            string instructions = null;
            string troubleshooting = null;

            //Free up all resources used by the current controls
            initialiseDisplayWindow();

            instructions = "For this test you will need: \n" +
                "•	 A 5 cc cavity \n\n" +
                "1. Ensure that you have run the Range test from the Pump Range And Noise page \n\n" +
                "2. Place the Left probe into a 5cc cavity \n\n" +
                "3. Click Test Left End and wait for it to finish \n\n" +
                "4. Click Test Left Home and wait for it to finish \n\n" +
                "5. Repeat for the Right side \n\n" +
                "6. Record the data";

            troubleshooting = "";
            label_Instructions.Text = instructions;
            label_Troubleshooting.Text = troubleshooting;

            m_UserControl = new UserControlFactoryTestSealLostOverrun();
            m_UserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Controls.Add(m_UserControl);
        }

        /// <summary>
        /// Loads the archived artificial ear correlation test with its help text and no picture.
        /// </summary>
        private void OnClickMenuItemCorrelationWithArtificialEar(object sender, EventArgs e)
        {
            string instructions = null;
            string troubleshooting = null;

            //Free up all resources used by the current controls
            initialiseDisplayWindow();

            instructions = "For this test, you will need: \n•	 An artificial ear \n\n" +
                "1. Select the correct artificial ear on the software (between the Sweep Left and Sweep Right buttons) \n\n" +
                "2. Place the artificial ear on the Left probe \n\n" +
                "3. Click the Sweep Left button \n\n" +
                "4. Place the artificial ear on the Right probe \n\n" +
                "5. Click the Sweep Right button \n\n" +
                "6. Repeat if necessary to get a good representative sweep for each side \n\n" +
                "7. Click the Calculate button \n\n" +
                "8. Record the data";

            troubleshooting = "Ensure the probe is placed as close to the artificial ear as possible (push it right against the syringe)";
            label_Instructions.Text = instructions;
            label_Troubleshooting.Text = troubleshooting;

            m_UserControl = new UserControlFactoryTestCorrelateWithArtificialEar();
            m_UserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Controls.Add(m_UserControl);
        }
        /// <summary>
        /// Loads the pressure sweep firmware test. It builds UserControlFirmwareTestPressureSweep
        /// with false; the IEC 5.2.4 item uses the same class with true and the same instruction
        /// text.
        /// </summary>
        private void OnClickMenuItemFT_PressureSweep(object sender, EventArgs e)
        {
            string instructions = null;
            string troubleshooting = null;


            //Free up all resources used by the current controls
            initialiseDisplayWindow();

            instructions = "Firmware test for the pressure sweep";


            troubleshooting = "";

            label_Instructions.Text = instructions;
            label_Troubleshooting.Text = troubleshooting;

            m_UserControl = new UserControlFirmwareTestPressureSweep(false);
            m_UserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Controls.Add(m_UserControl);
        }

        /// <summary>
        /// Builds UserControl_60645_5_5p2p3 with false; the speaker manifold pressure lag handler
        /// builds it with true. The help text here is only numbered placeholders.
        /// </summary>
        private void OnMenuItem_60645_5_5p2p3Click(object sender, EventArgs e)
        {
            //Applies to the speaker manifold pressure lag allso
            string instructions = null;
            string troubleshooting = null;

            //Free up all resources used by the current controls
            initialiseDisplayWindow();

            instructions = "1.  \n\n"
                + "2.";

            troubleshooting = "1. ";

            label_Instructions.Text = instructions;
            label_Troubleshooting.Text = troubleshooting;

            m_UserControl = new UserControl_60645_5_5p2p3(false);
            m_UserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Controls.Add(m_UserControl);
        }
        /// <summary>
        /// Loads the IEC 5.2.1 panel, UserControl_IEC60645_5_5p2p1, with placeholder help text.
        /// </summary>
        private void OnMenuItemIEC60645_5_5p2p1(object sender, EventArgs e)
        {
            string instructions = null;
            string troubleshooting = null;

            //Free up all resources used by the current controls
            initialiseDisplayWindow();

            instructions = "1.  \n\n"
                + "2.";

            troubleshooting = "1. ";

            label_Instructions.Text = instructions;
            label_Troubleshooting.Text = troubleshooting;

            m_UserControl = new UserControl_IEC60645_5_5p2p1();
            m_UserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Controls.Add(m_UserControl);
        }
        /// <summary>
        /// Loads the IEC 5.2.4 panel. Apart from the constructor flag, it is the same as the
        /// firmware pressure sweep item.
        /// </summary>
        private void OnMenuItem_5p2p4(object sender, EventArgs e)
        {
            string instructions = null;
            string troubleshooting = null;


            //Free up all resources used by the current controls
            initialiseDisplayWindow();

            instructions = "Firmware test for the pressure sweep";


            troubleshooting = "";

            label_Instructions.Text = instructions;
            label_Troubleshooting.Text = troubleshooting;

            m_UserControl = new UserControlFirmwareTestPressureSweep(true);
            m_UserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Controls.Add(m_UserControl);
        }
        /// <summary>
        /// Loads the IEC 5.2.2 maximum limits test. It reuses the gauge pressure sensor control and
        /// changes only the instruction text.
        /// </summary>
        private void OnClick5p2p2(object sender, EventArgs e)
        {
            string instructions = null;
            string troubleshooting = null;


            //Free up all resources used by the current controls
            initialiseDisplayWindow();

            instructions = "Test for IEC60645-5:2004 clause 5.2.2 Maximum Limits";


            troubleshooting = "";

            label_Instructions.Text = instructions;
            label_Troubleshooting.Text = troubleshooting;

            m_UserControl = new UserControlFactoryTestGaugePressureSensor();
            m_UserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Controls.Add(m_UserControl);
        }


        /// <summary>
        /// Loads the pump seal test: the pump pressurises its sealed cavity and the decay is timed.
        /// </summary>
        private void OnClickMenuItemPumpSeal(object sender, EventArgs e)
        {
            //Free up all resources used by the current controls
            initialiseDisplayWindow();

            label_InstructionsHeading.Text = "Tymp Pump seal test: WI 39";
            label_Instructions.Text = "For this test you will need: \n" +
                "•	 The tymp test jig \n\n" +
                "1. Install the pump to be tested in the test earcup and block the probe \n\n" +
                "2. Select the side and click Play \n\n" +
                "3. Click Test and wait for the pressure to decay \n\n" +
                "The decay rate indicator should go green";
            label_Troubleshooting.Text = "If the pressure does not rise, check the probe is blocked and the valve is closed";
            this.im_instructions.Image = (Image)this.m_resources.GetObject("im_pump_seal");

            m_UserControl = new UserControlFactoryTestPumpSeal();
            m_UserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Controls.Add(m_UserControl);
        }

        /// <summary>
        /// Loads the pump cavity sweeps: the tympanometer's tymp page, on which sweeps in the test
        /// cavity show the pump noise.
        /// </summary>
        private void OnClickMenuItemPumpCavitySweeps(object sender, EventArgs e)
        {
            //Free up all resources used by the current controls
            initialiseDisplayWindow();

            label_InstructionsHeading.Text = "Tymp Pump cavity sweeps (noise): WI 39";
            label_Instructions.Text = "For this test you will need: \n" +
                "•	 The 2 cm3 cavity \n\n" +
                "1. Place both probes in 2 cm3 cavities \n\n" +
                "2. Sweep each side several times \n\n" +
                "3. The traces must be flat: a noisy pump shows as spikes on the tympanogram";
            label_Troubleshooting.Text = "";

            showFormTymp();
            m_form_tymp.JumpToTympPage();
        }

        /// <summary>
        /// Loads the servicing seal test of the assembled device: the same pump seal screen as the
        /// assembly test.
        /// </summary>
        private void OnClickMenuItemDeviceSealTests(object sender, EventArgs e)
        {
            //Free up all resources used by the current controls
            initialiseDisplayWindow();

            label_InstructionsHeading.Text = "Tymp Seal test: WI 40";
            label_Instructions.Text = "1. Block the probe of the side to test \n\n" +
                "2. Select the side and click Play \n\n" +
                "3. Click Test and wait for the pressure to decay \n\n" +
                "4. Repeat for the other side";
            label_Troubleshooting.Text = "A fast decay means a leak in the probe, the tubing or the pump seal";
            this.im_instructions.Image = (Image)this.m_resources.GetObject("im_pump_seal");

            m_UserControl = new UserControlFactoryTestPumpSeal();
            m_UserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Controls.Add(m_UserControl);
        }

        /// <summary>
        /// Loads the final cavity sweeps and reflex calibration in the tympanometer itself, on its
        /// tymp page.
        /// </summary>
        private void OnClickMenuItemFinalCavitySweeps(object sender, EventArgs e)
        {
            //Free up all resources used by the current controls
            initialiseDisplayWindow();

            label_InstructionsHeading.Text = "Tymp cavity sweeps and reflex calibration: WI 40";
            label_Instructions.Text = "For this test you will need: \n" +
                "•	 The calibration cavities (0.5 cc, 2 cc and 5 cc) \n\n" +
                "1. Sweep both sides in each cavity; the volume shown must match the cavity \n\n" +
                "2. Click Next to go to the reflex calibration and calibrate each side";
            label_Troubleshooting.Text = "";

            showFormTymp();
            m_form_tymp.JumpToTympPage();
        }

        /// <summary>
        /// Loads the reflex quality checks (UC_FactoryReflexes), which the update timer polls.
        /// </summary>
        private void OnClickMenuItemReflexes(object sender, EventArgs e)
        {
            //Free up all resources used by the current controls
            initialiseDisplayWindow();

            label_InstructionsHeading.Text = "Tymp Reflex quality checks: WI 40";
            label_Instructions.Text = "1. Place the left probe in the 0.5 cm3 cavity and run the left 500 Hz test \n\n" +
                "2. Place it in the 5 cm3 cavity and run the left BBN test \n\n" +
                "3. Repeat with the right probe";
            label_Troubleshooting.Text = "If a test could not start, the room may be too noisy";

            UC_FactoryReflexes reflexes = new UC_FactoryReflexes();
            m_UserControl = reflexes;
            m_user_control_base = reflexes;
            m_UserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Controls.Add(m_UserControl);
        }

        /// <summary>
        /// Loads the biological test: the whole tympanometer, from its start page, on a person.
        /// </summary>
        private void OnClickMenuItemBiologicalTest(object sender, EventArgs e)
        {
            //Free up all resources used by the current controls
            initialiseDisplayWindow();

            label_InstructionsHeading.Text = "Tymp Biological test";
            label_Instructions.Text = "1. Check both sides on the start page \n\n" +
                "2. Run a tympanogram on each ear of a person with normal hearing \n\n" +
                "3. Run the reflexes";
            label_Troubleshooting.Text = "";

            showFormTymp();
        }

        /// <summary>
        /// IEC 60645-5 5.1.5 with the pressure held: the equivalent volume of the chosen cavity.
        /// </summary>
        private void OnMenuItem_60645_5_5p1p5_static(object sender, EventArgs e)
        {
            //Free up all resources used by the current controls
            initialiseDisplayWindow();

            label_Instructions.Text = "Test for IEC60645-5:2004 clause 5.1.5 (static): place both probes in the chosen cavity and click Run";
            label_Troubleshooting.Text = "";

            m_form_tymp = new FormTymp();
            m_UserControl = new UserControl_IEC60645_5_8p6p1(m_form_tymp, false);
            m_UserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Controls.Add(m_UserControl);
        }

        /// <summary>
        /// IEC 60645-5 5.1.5 dynamic and 8.6.1: the equivalent volume of the 2 cm3 cavity during a
        /// pump sweep.
        /// </summary>
        private void OnMenuItem_60645_5_8p6p1Click(object sender, EventArgs e)
        {
            //Free up all resources used by the current controls
            initialiseDisplayWindow();

            label_Instructions.Text = "Test for IEC60645-5:2004 clauses 5.1.5 (dynamic) and 8.6.1: place both probes in 2 cm3 cavities and click Run";
            label_Troubleshooting.Text = "";

            m_form_tymp = new FormTymp();
            m_UserControl = new UserControl_IEC60645_5_8p6p1(m_form_tymp, true);
            m_UserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Controls.Add(m_UserControl);
        }

        /// <summary>
        /// IEC 60645-5 5.1.6: the reflex stimulus, on the tympanometer's reflex calibration page.
        /// </summary>
        private void OnMenu5p1p6(object sender, EventArgs e)
        {
            //Free up all resources used by the current controls
            initialiseDisplayWindow();

            label_Instructions.Text = "Test for IEC60645-5:2004 clause 5.1.6: present the reflex stimuli and check their timing";
            label_Troubleshooting.Text = "";

            showFormTymp();
            m_form_tymp.FactoryReflexTestMode();
        }

        /// <summary>
        /// Shows a new FormTymp inside panelMain. The reset hides and disposes it like any test.
        /// </summary>
        private void showFormTymp()
        {
            m_form_tymp = new FormTymp();
            m_form_tymp.TopLevel = false;
            m_form_tymp.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            m_form_tymp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Controls.Add(m_form_tymp);
            m_form_tymp.Show();
        }

        /// <summary>
        /// Copies a picture of what panelMain shows (the test screen or the docked tymp window) to
        /// the clipboard. The clipboard keeps the bitmap, so it is not disposed here.
        /// </summary>
        private void copyDockedWindowToClipboard()
        {
            Bitmap picture = new Bitmap(Math.Max(1, panelMain.Width), Math.Max(1, panelMain.Height));
            panelMain.DrawToBitmap(picture, new Rectangle(0, 0, picture.Width, picture.Height));
            Clipboard.SetImage(picture);
        }

        /// <summary>
        /// Runs every 50 ms on the UI thread, so UC_UpdateUI can update controls directly. The null
        /// check keeps the timer harmless while no base control is active and after a reset has
        /// cleared the field.
        /// </summary>
        private void OnTimerUpdate(object sender, EventArgs e)
        {
            if (m_user_control_base != null)
            {
                m_user_control_base.UC_UpdateUI();
            }
        }

        //Variables for Docking the other process into this form
        private Process pDocked = null;
        /// <summary>
        /// Parent that the docked window had before SetParent; undockAndCloseOrHide gives the
        /// window back to it.
        /// </summary>
        private IntPtr hWndOriginalParent;
        /// <summary>
        /// Handle of the reparented window. IntPtr.Zero means nothing is docked;
        /// dockExternalProcess treats a non-zero value as already docked and returns.
        /// </summary>
        private IntPtr hWndDocked;
    }
}
