namespace Tympanometer
{
    partial class UserControlFactoryTestLED
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override unsafe void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            KudSPI_UDU_wav_DLL.ikw_finish((KudSPI_UDU_wav_DLL.ICyvoVia*)m_ikw_p, 1);
            m_ikw_p = null;
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.numericUpDownLED_Red = new System.Windows.Forms.NumericUpDown();
            this.buttonLED_SetColour = new System.Windows.Forms.Button();
            this.buttonLED_Flash = new System.Windows.Forms.Button();
            this.buttonLED_Fade = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDownLED_Green = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownLED_Blue = new System.Windows.Forms.NumericUpDown();
            this.groupBoxSide = new System.Windows.Forms.GroupBox();
            this.radioButtonSideRight = new System.Windows.Forms.RadioButton();
            this.radioButtonSideLeft = new System.Windows.Forms.RadioButton();
            this.numericUpDownLED_Blue2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownLED_Green2 = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.numericUpDownLED_Red2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownNumCycles = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownTimeOff = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.numericUpDownTimeOn = new System.Windows.Forms.NumericUpDown();
            this.checkBoxFinalState = new System.Windows.Forms.CheckBox();
            this.numericUpDownFadePeriod = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownFadeMax = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownFadeMin = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.button_SetWhite = new System.Windows.Forms.Button();
            this.m_button_left_talk_forward = new System.Windows.Forms.CheckBox();
            this.m_button_right_talk_forward = new System.Windows.Forms.CheckBox();
            this.numeric_Right_PGA = new System.Windows.Forms.NumericUpDown();
            this.labelRightPGA = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.numericLeftPGA = new System.Windows.Forms.NumericUpDown();
            this.button2 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButtonAir = new System.Windows.Forms.RadioButton();
            this.radioButtonBone = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLED_Red)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLED_Green)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLED_Blue)).BeginInit();
            this.groupBoxSide.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLED_Blue2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLED_Green2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLED_Red2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNumCycles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFadePeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFadeMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFadeMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_Right_PGA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericLeftPGA)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // numericUpDownLED_Red
            // 
            this.numericUpDownLED_Red.Location = new System.Drawing.Point(145, 30);
            this.numericUpDownLED_Red.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownLED_Red.Name = "numericUpDownLED_Red";
            this.numericUpDownLED_Red.Size = new System.Drawing.Size(83, 20);
            this.numericUpDownLED_Red.TabIndex = 0;
            this.numericUpDownLED_Red.Value = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.numericUpDownLED_Red.ValueChanged += new System.EventHandler(this.OnLED_RGB_Changed);
            // 
            // buttonLED_SetColour
            // 
            this.buttonLED_SetColour.Location = new System.Drawing.Point(145, 247);
            this.buttonLED_SetColour.Name = "buttonLED_SetColour";
            this.buttonLED_SetColour.Size = new System.Drawing.Size(83, 23);
            this.buttonLED_SetColour.TabIndex = 3;
            this.buttonLED_SetColour.Text = "Set Colour";
            this.buttonLED_SetColour.UseVisualStyleBackColor = true;
            this.buttonLED_SetColour.Click += new System.EventHandler(this.OnButtonSetColourClicked);
            // 
            // buttonLED_Flash
            // 
            this.buttonLED_Flash.Location = new System.Drawing.Point(248, 247);
            this.buttonLED_Flash.Name = "buttonLED_Flash";
            this.buttonLED_Flash.Size = new System.Drawing.Size(83, 23);
            this.buttonLED_Flash.TabIndex = 4;
            this.buttonLED_Flash.Text = "Flash";
            this.buttonLED_Flash.UseVisualStyleBackColor = true;
            this.buttonLED_Flash.Click += new System.EventHandler(this.OnButtonnFlashClicked);
            // 
            // buttonLED_Fade
            // 
            this.buttonLED_Fade.Location = new System.Drawing.Point(357, 247);
            this.buttonLED_Fade.Name = "buttonLED_Fade";
            this.buttonLED_Fade.Size = new System.Drawing.Size(83, 23);
            this.buttonLED_Fade.TabIndex = 5;
            this.buttonLED_Fade.Text = "Fade";
            this.buttonLED_Fade.UseVisualStyleBackColor = true;
            this.buttonLED_Fade.Click += new System.EventHandler(this.OnButtonFadeClicked);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(142, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(27, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Red";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(245, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Green";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(354, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(28, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Blue";
            // 
            // numericUpDownLED_Green
            // 
            this.numericUpDownLED_Green.Location = new System.Drawing.Point(248, 30);
            this.numericUpDownLED_Green.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownLED_Green.Name = "numericUpDownLED_Green";
            this.numericUpDownLED_Green.Size = new System.Drawing.Size(83, 20);
            this.numericUpDownLED_Green.TabIndex = 9;
            this.numericUpDownLED_Green.Value = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.numericUpDownLED_Green.ValueChanged += new System.EventHandler(this.OnLED_RGB_Changed);
            // 
            // numericUpDownLED_Blue
            // 
            this.numericUpDownLED_Blue.Location = new System.Drawing.Point(357, 30);
            this.numericUpDownLED_Blue.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownLED_Blue.Name = "numericUpDownLED_Blue";
            this.numericUpDownLED_Blue.Size = new System.Drawing.Size(83, 20);
            this.numericUpDownLED_Blue.TabIndex = 10;
            this.numericUpDownLED_Blue.Value = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.numericUpDownLED_Blue.ValueChanged += new System.EventHandler(this.OnLED_RGB_Changed);
            // 
            // groupBoxSide
            // 
            this.groupBoxSide.Controls.Add(this.radioButtonSideRight);
            this.groupBoxSide.Controls.Add(this.radioButtonSideLeft);
            this.groupBoxSide.Location = new System.Drawing.Point(19, 13);
            this.groupBoxSide.Name = "groupBoxSide";
            this.groupBoxSide.Size = new System.Drawing.Size(86, 77);
            this.groupBoxSide.TabIndex = 11;
            this.groupBoxSide.TabStop = false;
            this.groupBoxSide.Text = "Side";
            // 
            // radioButtonSideRight
            // 
            this.radioButtonSideRight.AutoSize = true;
            this.radioButtonSideRight.Location = new System.Drawing.Point(7, 43);
            this.radioButtonSideRight.Name = "radioButtonSideRight";
            this.radioButtonSideRight.Size = new System.Drawing.Size(50, 17);
            this.radioButtonSideRight.TabIndex = 1;
            this.radioButtonSideRight.Text = "Right";
            this.radioButtonSideRight.UseVisualStyleBackColor = true;
            this.radioButtonSideRight.CheckedChanged += new System.EventHandler(this.OnCheckBoxSideChanged);
            // 
            // radioButtonSideLeft
            // 
            this.radioButtonSideLeft.AutoSize = true;
            this.radioButtonSideLeft.Checked = true;
            this.radioButtonSideLeft.Location = new System.Drawing.Point(7, 20);
            this.radioButtonSideLeft.Name = "radioButtonSideLeft";
            this.radioButtonSideLeft.Size = new System.Drawing.Size(43, 17);
            this.radioButtonSideLeft.TabIndex = 0;
            this.radioButtonSideLeft.TabStop = true;
            this.radioButtonSideLeft.Text = "Left";
            this.radioButtonSideLeft.UseVisualStyleBackColor = true;
            this.radioButtonSideLeft.CheckedChanged += new System.EventHandler(this.OnCheckBoxSideChanged);
            // 
            // numericUpDownLED_Blue2
            // 
            this.numericUpDownLED_Blue2.Location = new System.Drawing.Point(357, 84);
            this.numericUpDownLED_Blue2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownLED_Blue2.Name = "numericUpDownLED_Blue2";
            this.numericUpDownLED_Blue2.Size = new System.Drawing.Size(83, 20);
            this.numericUpDownLED_Blue2.TabIndex = 17;
            this.numericUpDownLED_Blue2.Value = new decimal(new int[] {
            32,
            0,
            0,
            0});
            // 
            // numericUpDownLED_Green2
            // 
            this.numericUpDownLED_Green2.Location = new System.Drawing.Point(248, 84);
            this.numericUpDownLED_Green2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownLED_Green2.Name = "numericUpDownLED_Green2";
            this.numericUpDownLED_Green2.Size = new System.Drawing.Size(83, 20);
            this.numericUpDownLED_Green2.TabIndex = 16;
            this.numericUpDownLED_Green2.Value = new decimal(new int[] {
            32,
            0,
            0,
            0});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(354, 65);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(28, 13);
            this.label4.TabIndex = 15;
            this.label4.Text = "Blue";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(245, 65);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(36, 13);
            this.label5.TabIndex = 14;
            this.label5.Text = "Green";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(145, 65);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(27, 13);
            this.label6.TabIndex = 13;
            this.label6.Text = "Red";
            // 
            // numericUpDownLED_Red2
            // 
            this.numericUpDownLED_Red2.Location = new System.Drawing.Point(145, 84);
            this.numericUpDownLED_Red2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownLED_Red2.Name = "numericUpDownLED_Red2";
            this.numericUpDownLED_Red2.Size = new System.Drawing.Size(83, 20);
            this.numericUpDownLED_Red2.TabIndex = 12;
            this.numericUpDownLED_Red2.Value = new decimal(new int[] {
            32,
            0,
            0,
            0});
            // 
            // numericUpDownNumCycles
            // 
            this.numericUpDownNumCycles.Location = new System.Drawing.Point(357, 144);
            this.numericUpDownNumCycles.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownNumCycles.Name = "numericUpDownNumCycles";
            this.numericUpDownNumCycles.Size = new System.Drawing.Size(83, 20);
            this.numericUpDownNumCycles.TabIndex = 23;
            this.numericUpDownNumCycles.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // numericUpDownTimeOff
            // 
            this.numericUpDownTimeOff.Location = new System.Drawing.Point(248, 144);
            this.numericUpDownTimeOff.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.numericUpDownTimeOff.Name = "numericUpDownTimeOff";
            this.numericUpDownTimeOff.Size = new System.Drawing.Size(83, 20);
            this.numericUpDownTimeOff.TabIndex = 22;
            this.numericUpDownTimeOff.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(354, 125);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(63, 13);
            this.label7.TabIndex = 21;
            this.label7.Text = "Num Cycles";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(245, 125);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(69, 13);
            this.label8.TabIndex = 20;
            this.label8.Text = "Time Off (ms)";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(145, 125);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(67, 13);
            this.label9.TabIndex = 19;
            this.label9.Text = "Time on (ms)";
            // 
            // numericUpDownTimeOn
            // 
            this.numericUpDownTimeOn.Location = new System.Drawing.Point(145, 144);
            this.numericUpDownTimeOn.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.numericUpDownTimeOn.Name = "numericUpDownTimeOn";
            this.numericUpDownTimeOn.Size = new System.Drawing.Size(83, 20);
            this.numericUpDownTimeOn.TabIndex = 18;
            this.numericUpDownTimeOn.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // checkBoxFinalState
            // 
            this.checkBoxFinalState.AutoSize = true;
            this.checkBoxFinalState.Location = new System.Drawing.Point(19, 240);
            this.checkBoxFinalState.Name = "checkBoxFinalState";
            this.checkBoxFinalState.Size = new System.Drawing.Size(103, 30);
            this.checkBoxFinalState.TabIndex = 24;
            this.checkBoxFinalState.Text = "Remain on after\r\nfinishing flashing";
            this.checkBoxFinalState.UseVisualStyleBackColor = true;
            // 
            // numericUpDownFadePeriod
            // 
            this.numericUpDownFadePeriod.Location = new System.Drawing.Point(145, 208);
            this.numericUpDownFadePeriod.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownFadePeriod.Name = "numericUpDownFadePeriod";
            this.numericUpDownFadePeriod.Size = new System.Drawing.Size(83, 20);
            this.numericUpDownFadePeriod.TabIndex = 25;
            this.numericUpDownFadePeriod.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            // 
            // numericUpDownFadeMax
            // 
            this.numericUpDownFadeMax.Location = new System.Drawing.Point(248, 208);
            this.numericUpDownFadeMax.Name = "numericUpDownFadeMax";
            this.numericUpDownFadeMax.Size = new System.Drawing.Size(83, 20);
            this.numericUpDownFadeMax.TabIndex = 26;
            this.numericUpDownFadeMax.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // numericUpDownFadeMin
            // 
            this.numericUpDownFadeMin.Location = new System.Drawing.Point(357, 208);
            this.numericUpDownFadeMin.Name = "numericUpDownFadeMin";
            this.numericUpDownFadeMin.Size = new System.Drawing.Size(83, 20);
            this.numericUpDownFadeMin.TabIndex = 27;
            this.numericUpDownFadeMin.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(354, 182);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(68, 13);
            this.label10.TabIndex = 30;
            this.label10.Text = "Fade Min (%)";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(245, 182);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(71, 13);
            this.label11.TabIndex = 29;
            this.label11.Text = "Fade Max (%)";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(145, 182);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(86, 13);
            this.label12.TabIndex = 28;
            this.label12.Text = "Fade Period (ms)";
            // 
            // button_SetWhite
            // 
            this.button_SetWhite.Location = new System.Drawing.Point(19, 105);
            this.button_SetWhite.Name = "button_SetWhite";
            this.button_SetWhite.Size = new System.Drawing.Size(86, 23);
            this.button_SetWhite.TabIndex = 31;
            this.button_SetWhite.Text = "Set White";
            this.button_SetWhite.UseVisualStyleBackColor = true;
            this.button_SetWhite.Click += new System.EventHandler(this.OnButtonSetWhiteClicked);
            // 
            // m_button_left_talk_forward
            // 
            this.m_button_left_talk_forward.Appearance = System.Windows.Forms.Appearance.Button;
            this.m_button_left_talk_forward.AutoSize = true;
            this.m_button_left_talk_forward.Location = new System.Drawing.Point(145, 324);
            this.m_button_left_talk_forward.Name = "m_button_left_talk_forward";
            this.m_button_left_talk_forward.Size = new System.Drawing.Size(100, 23);
            this.m_button_left_talk_forward.TabIndex = 34;
            this.m_button_left_talk_forward.Text = "Left Talk Forward";
            this.m_button_left_talk_forward.UseVisualStyleBackColor = true;
            this.m_button_left_talk_forward.CheckedChanged += new System.EventHandler(this.OnButtonLeftTalkForward);
            // 
            // m_button_right_talk_forward
            // 
            this.m_button_right_talk_forward.Appearance = System.Windows.Forms.Appearance.Button;
            this.m_button_right_talk_forward.AutoSize = true;
            this.m_button_right_talk_forward.Location = new System.Drawing.Point(321, 324);
            this.m_button_right_talk_forward.Name = "m_button_right_talk_forward";
            this.m_button_right_talk_forward.Size = new System.Drawing.Size(107, 23);
            this.m_button_right_talk_forward.TabIndex = 35;
            this.m_button_right_talk_forward.Text = "Right Talk Forward";
            this.m_button_right_talk_forward.UseVisualStyleBackColor = true;
            this.m_button_right_talk_forward.CheckedChanged += new System.EventHandler(this.OnButtonRightTalkForward);
            // 
            // numeric_Right_PGA
            // 
            this.numeric_Right_PGA.DecimalPlaces = 1;
            this.numeric_Right_PGA.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numeric_Right_PGA.Location = new System.Drawing.Point(321, 367);
            this.numeric_Right_PGA.Maximum = new decimal(new int[] {
            315,
            0,
            0,
            65536});
            this.numeric_Right_PGA.Minimum = new decimal(new int[] {
            96,
            0,
            0,
            -2147483648});
            this.numeric_Right_PGA.Name = "numeric_Right_PGA";
            this.numeric_Right_PGA.Size = new System.Drawing.Size(120, 20);
            this.numeric_Right_PGA.TabIndex = 36;
            this.numeric_Right_PGA.ValueChanged += new System.EventHandler(this.OnRightPGA);
            // 
            // labelRightPGA
            // 
            this.labelRightPGA.AutoSize = true;
            this.labelRightPGA.Location = new System.Drawing.Point(321, 354);
            this.labelRightPGA.Name = "labelRightPGA";
            this.labelRightPGA.Size = new System.Drawing.Size(57, 13);
            this.labelRightPGA.TabIndex = 37;
            this.labelRightPGA.Text = "Right PGA";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(19, 140);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(103, 23);
            this.button1.TabIndex = 38;
            this.button1.Text = "Set Both White";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.OnButtonSetBothWhiteClicked);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(145, 354);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(50, 13);
            this.label13.TabIndex = 40;
            this.label13.Text = "Left PGA";
            // 
            // numericLeftPGA
            // 
            this.numericLeftPGA.DecimalPlaces = 1;
            this.numericLeftPGA.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericLeftPGA.Location = new System.Drawing.Point(145, 367);
            this.numericLeftPGA.Maximum = new decimal(new int[] {
            315,
            0,
            0,
            65536});
            this.numericLeftPGA.Minimum = new decimal(new int[] {
            96,
            0,
            0,
            -2147483648});
            this.numericLeftPGA.Name = "numericLeftPGA";
            this.numericLeftPGA.Size = new System.Drawing.Size(120, 20);
            this.numericLeftPGA.TabIndex = 39;
            this.numericLeftPGA.ValueChanged += new System.EventHandler(this.OnLeftPGA);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(324, 445);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(104, 23);
            this.button2.TabIndex = 41;
            this.button2.Text = "Bone Routing";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.OnSetBoneRouting);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButtonBone);
            this.groupBox1.Controls.Add(this.radioButtonAir);
            this.groupBox1.Location = new System.Drawing.Point(324, 393);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(141, 46);
            this.groupBox1.TabIndex = 42;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "PGA side";
            // 
            // radioButtonAir
            // 
            this.radioButtonAir.AutoSize = true;
            this.radioButtonAir.Checked = true;
            this.radioButtonAir.Location = new System.Drawing.Point(7, 20);
            this.radioButtonAir.Name = "radioButtonAir";
            this.radioButtonAir.Size = new System.Drawing.Size(37, 17);
            this.radioButtonAir.TabIndex = 0;
            this.radioButtonAir.TabStop = true;
            this.radioButtonAir.Text = "Air";
            this.radioButtonAir.UseVisualStyleBackColor = true;
            // 
            // radioButtonBone
            // 
            this.radioButtonBone.AutoSize = true;
            this.radioButtonBone.Location = new System.Drawing.Point(66, 20);
            this.radioButtonBone.Name = "radioButtonBone";
            this.radioButtonBone.Size = new System.Drawing.Size(50, 17);
            this.radioButtonBone.TabIndex = 1;
            this.radioButtonBone.Text = "Bone";
            this.radioButtonBone.UseVisualStyleBackColor = true;
            // 
            // UserControlFactoryTestLED
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.numericLeftPGA);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.labelRightPGA);
            this.Controls.Add(this.numeric_Right_PGA);
            this.Controls.Add(this.m_button_right_talk_forward);
            this.Controls.Add(this.m_button_left_talk_forward);
            this.Controls.Add(this.button_SetWhite);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.numericUpDownFadeMin);
            this.Controls.Add(this.numericUpDownFadeMax);
            this.Controls.Add(this.numericUpDownFadePeriod);
            this.Controls.Add(this.checkBoxFinalState);
            this.Controls.Add(this.numericUpDownNumCycles);
            this.Controls.Add(this.numericUpDownTimeOff);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.numericUpDownTimeOn);
            this.Controls.Add(this.numericUpDownLED_Blue2);
            this.Controls.Add(this.numericUpDownLED_Green2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.numericUpDownLED_Red2);
            this.Controls.Add(this.groupBoxSide);
            this.Controls.Add(this.numericUpDownLED_Blue);
            this.Controls.Add(this.numericUpDownLED_Green);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonLED_Fade);
            this.Controls.Add(this.buttonLED_Flash);
            this.Controls.Add(this.buttonLED_SetColour);
            this.Controls.Add(this.numericUpDownLED_Red);
            this.Name = "UserControlFactoryTestLED";
            this.Size = new System.Drawing.Size(524, 471);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLED_Red)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLED_Green)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLED_Blue)).EndInit();
            this.groupBoxSide.ResumeLayout(false);
            this.groupBoxSide.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLED_Blue2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLED_Green2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLED_Red2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNumCycles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFadePeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFadeMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFadeMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_Right_PGA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericLeftPGA)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }



        #endregion

        private System.Windows.Forms.NumericUpDown numericUpDownLED_Red;
        private System.Windows.Forms.Button buttonLED_SetColour;
        private System.Windows.Forms.Button buttonLED_Flash;
        private System.Windows.Forms.Button buttonLED_Fade;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numericUpDownLED_Green;
        private System.Windows.Forms.NumericUpDown numericUpDownLED_Blue;
        private System.Windows.Forms.GroupBox groupBoxSide;
        private System.Windows.Forms.RadioButton radioButtonSideRight;
        private System.Windows.Forms.RadioButton radioButtonSideLeft;
        private System.Windows.Forms.NumericUpDown numericUpDownLED_Blue2;
        private System.Windows.Forms.NumericUpDown numericUpDownLED_Green2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numericUpDownLED_Red2;
        private System.Windows.Forms.NumericUpDown numericUpDownNumCycles;
        private System.Windows.Forms.NumericUpDown numericUpDownTimeOff;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown numericUpDownTimeOn;
        private System.Windows.Forms.CheckBox checkBoxFinalState;
        private System.Windows.Forms.NumericUpDown numericUpDownFadePeriod;
        private System.Windows.Forms.NumericUpDown numericUpDownFadeMax;
        private System.Windows.Forms.NumericUpDown numericUpDownFadeMin;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button button_SetWhite;
        private System.Windows.Forms.CheckBox m_button_left_talk_forward;
        private System.Windows.Forms.CheckBox m_button_right_talk_forward;
        private System.Windows.Forms.NumericUpDown numeric_Right_PGA;
        private System.Windows.Forms.Label labelRightPGA;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown numericLeftPGA;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButtonBone;
        private System.Windows.Forms.RadioButton radioButtonAir;
    }
}
