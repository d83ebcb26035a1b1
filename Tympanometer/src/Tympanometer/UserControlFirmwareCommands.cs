/*
 * Turns an engineering panel of buttons, number boxes and check boxes into firmware commands, sent
 * through the ICyvoVia pointer given to the constructor. Most handlers call the same
 * m_ik.m_rc.m_rv method on m_ikeLeft and then on m_ikeRight. A few act on one side only, and the
 * reflex options go through m_reflex instead. The constructor builds the controls, stores the
 * pointer and embeds a SubUC_MicMeasurements panel that shares it, then starts a 200 ms timer.
 * Handlers keep no state of their own: each reads its controls when it runs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Tympanometer
{
    /// <summary>
    /// Marked unsafe because the control stores a raw ICyvoVia pointer and dereferences it in
    /// every handler.
    /// </summary>
    unsafe public class UserControlFirmwareCommands : UserControl
    {
        /// <summary>
        /// Docked to fill the control; every group box and loose button is added to it, so this
        /// panel holds the whole visible layout, with the mic measurement sub-panel inside
        /// gb_mic_meas within it.
        /// </summary>
        private System.Windows.Forms.Panel main_form;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button buttonEnSwpFastEdge;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// numKp, numKi and numPWM share one handler; numKp and numKi set no Minimum or Maximum, so
        /// they keep the NumericUpDown defaults of 0 to 100, and their values always fit the byte
        /// casts in OnFastEdgeControlParametersChanged.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numKi;
        private System.Windows.Forms.NumericUpDown numPWM;
        private System.Windows.Forms.NumericUpDown numKp;
        private System.Windows.Forms.Button buttonFastEdge600;
        private System.Windows.Forms.Button buttonFastEdge400;
        private System.Windows.Forms.Button buttonFastEdge200;
        private System.Windows.Forms.Button buttonPC_CLOCK_SYNC;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Has no ValueChanged handler: its value is read only when PC_PRESSURIZE_TPP or
        /// PC_PRESSURIZE_TPP_CONTINUE is clicked, so editing it alone sends nothing.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numPressurizeOnce;
        /// <summary>
        /// Wired to OnClickPC_CANCEL_SWEEP; it and buttonPC_CANCEL_OPERATION sit directly on
        /// main_form rather than inside a group box.
        /// </summary>
        private System.Windows.Forms.Button buttonPC_CANCEL_SWEEP;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.NumericUpDown numRotationSpeed;
        /// <summary>
        /// Starts as "?? ms" and is replaced on the first timer tick by the left and right clock
        /// sync counts, for example "3 / 2".
        /// </summary>
        private System.Windows.Forms.Label labelClkSyncVal;
        private System.Windows.Forms.Label labelClockSyncTxt;
        private System.Windows.Forms.Button buttonClockSync;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.GroupBox groupBoxPC_EN_AUDIO_SYNC;
        private System.Windows.Forms.Button buttonAudioSyncTestDisable;
        private System.Windows.Forms.Button buttonAudioSyncTestEnable;
        private System.Windows.Forms.GroupBox groupBoxMicPressureSens;
        private System.Windows.Forms.NumericUpDown numUpDwn_Mic_kpsm;
        private System.Windows.Forms.Label label_kpsm;
        private System.Windows.Forms.Label label_kpra;
        private System.Windows.Forms.NumericUpDown numUpDwn_Mic_kpra;
        private System.Windows.Forms.Label label_kprm;
        private System.Windows.Forms.NumericUpDown numUpDwn_Mic_kprm;
        private System.Windows.Forms.Label label_kpsa;
        private System.Windows.Forms.NumericUpDown numUpDwn_Mic_kpsa;
        private System.Windows.Forms.Button buttonPressurizeContinue;
        private System.Windows.Forms.GroupBox groupBoxPressureSetPoint;
        private System.Windows.Forms.NumericUpDown numUpDwnPressureSetPoint;
        private System.Windows.Forms.Button buttonPC_CANCEL_OPERATION;
        /// <summary>
        /// Created on the components container, so disposing that container in tku also disposes
        /// the timer; it ticks every 200 ms into OnTimerUpdate.
        /// </summary>
        private System.Windows.Forms.Timer timerUpdate;
        /// <summary>
        /// Starts checked; its CheckedChanged handler forwards the state to both probes.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxMicPressCompEnabled;
        private System.Windows.Forms.GroupBox gb_mic_meas;
        private System.Windows.Forms.GroupBox groupBox9;
        /// <summary>
        /// Read-only; the timer fills it with ArtEcv or Volume, depending on whether the left cup
        /// reports an artificial ear.
        /// </summary>
        private System.Windows.Forms.TextBox tb_left_volume;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tb_left_ang;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tb_left_mag;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// This box, tb_pressure_kPa, tb_temperature_C, tb_left_mag and tb_left_ang are editable,
        /// but OnTimerUpdate overwrites all of them every 200 ms, so their designer defaults and
        /// anything typed last only until the next tick; no handler reads them.
        /// </summary>
        private System.Windows.Forms.TextBox tb_relative_humidity;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tb_temperature_C;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tb_pressure_kPa;
        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.NumericUpDown num_PrateErrorFactor;
        private System.Windows.Forms.Button but_cal_reflex_latency;
        private System.Windows.Forms.GroupBox gb_reflexes;
        /// <summary>
        /// The five reflex boxes, including cb_mic_audio_BPF, all raise OnCB_Reflexes; wavelet,
        /// pulsed stimulus and audio BPF start checked, while calibration and steady stimulus start
        /// unchecked.
        /// </summary>
        private System.Windows.Forms.CheckBox cb_reflex_wavelet;
        private System.Windows.Forms.CheckBox cb_reflex_pulsed_stimulus;
        private System.Windows.Forms.CheckBox cb_reflex_calibration;
        private System.Windows.Forms.CheckBox cb_reflex_steady_stimulus_only;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.CheckBox cb_mic_audio_BPF;
        /// <summary>
        /// Null until InitializeComponent runs; that method's first statement creates it, before
        /// any control, so a later exception in that method still leaves it set for tku.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Not allocated or freed by this control, so whatever it points to must stay valid as long
        /// as any handler or the timer can still run.
        /// </summary>
        ICyvoVia* ikw_p;
        /// <summary>
        /// Receives the same ICyvoVia pointer as this control; as a child of gb_mic_meas it is
        /// disposed with the rest of the control tree when base.Dispose(true) runs.
        /// </summary>
        private SubUC_MicMeasurements m_sub_uc_mic_measurements;

        /// <summary>
        /// The pointer is stored without a null check, so a null ikw fails only later, when a
        /// handler dereferences it.
        /// </summary>
        public UserControlFirmwareCommands(ICyvoVia* ikw)
            : base()
        {
            // Stays false until every step has succeeded; the finally block uses it to tell a
            // failed construction from a good one.
            bool constructed = false;
            try
            {
                // Runs before ikw_p is set. This is harmless because the designer code subscribes
                // each handler only after setting that control's initial Value or Checked, so no
                // handler fires during setup. It also means the defaults, such as a set point of
                // 200 or an error factor of 14, reach the firmware only when the user changes a
                // control.
                this.InitializeComponent();
                // From this point the handlers and the tick can dereference the pointer; nothing
                // in this class ever reassigns it.
                ikw_p = ikw;
                // Must come after ikw_p is assigned, because the sub-panel is built from the same
                // pointer. Adding it to gb_mic_meas places it in that group's control tree.
                m_sub_uc_mic_measurements = new SubUC_MicMeasurements(ikw_p);
                gb_mic_meas.Controls.Add(m_sub_uc_mic_measurements);
                // The timer is started last, after the pointer and sub-panel exist.
                timerUpdate.Enabled = true;
                // Set only after the timer is enabled, so an exception from any step above,
                // including enabling the timer, leaves this false.
                constructed = true;
            }
            finally
            {
                // If any earlier step threw, the partly built control is disposed here and the
                // exception still propagates to the caller.
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Disposes the designer container, which owns timerUpdate; the null check covers a
        /// constructor that failed before InitializeComponent created the container.
        /// </summary>
        void tku(){
            if (components != null) {
        		// Disposing the container disposes the timer, which stops its ticks, so
        		// OnTimerUpdate stops reading through ikw_p once disposal has passed this point.
        		components.Dispose();
            }
        }
        /// <summary>
        /// The try/finally guarantees the base control is disposed even if disposing the container
        /// throws. When finalizing, components is left alone and only base.Dispose(false) runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // True for an explicit Dispose() call, false when called from the finalizer.
            if (disposing)
            {
                try
                {
                    // Runs before the base disposal so the timer is stopped before the text boxes
                    // and labels it writes to are torn down.
                    tku();
                }
                finally
                {
                    // Disposes the window handle and the child controls, including main_form and
                    // the mic measurement sub-panel inside it.
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
        /// <summary>
        /// Creates every control and sets its range, default and position. NumericUpDown ranges
        /// bound the values the handlers later cast: pressures run from -600 to 600, PWM from 0 to
        /// 1023 in steps of 10, rotation speed from 0 to 20 and the error factor from 1 to 50.
        /// </summary>
        void InitializeComponent()
        {
			components = new System.ComponentModel.Container();
			main_form = new System.Windows.Forms.Panel();
			button3 = new System.Windows.Forms.Button();
			gb_reflexes = new System.Windows.Forms.GroupBox();
			cb_reflex_steady_stimulus_only = new System.Windows.Forms.CheckBox();
			cb_reflex_wavelet = new System.Windows.Forms.CheckBox();
			cb_reflex_pulsed_stimulus = new System.Windows.Forms.CheckBox();
			cb_reflex_calibration = new System.Windows.Forms.CheckBox();
			but_cal_reflex_latency = new System.Windows.Forms.Button();
			groupBox10 = new System.Windows.Forms.GroupBox();
			num_PrateErrorFactor = new System.Windows.Forms.NumericUpDown();
			groupBox9 = new System.Windows.Forms.GroupBox();
			tb_pressure_kPa = new System.Windows.Forms.TextBox();
			label10 = new System.Windows.Forms.Label();
			tb_relative_humidity = new System.Windows.Forms.TextBox();
			label9 = new System.Windows.Forms.Label();
			tb_temperature_C = new System.Windows.Forms.TextBox();
			label8 = new System.Windows.Forms.Label();
			tb_left_volume = new System.Windows.Forms.TextBox();
			label7 = new System.Windows.Forms.Label();
			label6 = new System.Windows.Forms.Label();
			tb_left_ang = new System.Windows.Forms.TextBox();
			label5 = new System.Windows.Forms.Label();
			tb_left_mag = new System.Windows.Forms.TextBox();
			gb_mic_meas = new System.Windows.Forms.GroupBox();
			buttonPC_CANCEL_OPERATION = new System.Windows.Forms.Button();
			groupBoxPressureSetPoint = new System.Windows.Forms.GroupBox();
			numUpDwnPressureSetPoint = new System.Windows.Forms.NumericUpDown();
			groupBoxMicPressureSens = new System.Windows.Forms.GroupBox();
			checkBoxMicPressCompEnabled = new System.Windows.Forms.CheckBox();
			label_kpra = new System.Windows.Forms.Label();
			numUpDwn_Mic_kpra = new System.Windows.Forms.NumericUpDown();
			label_kprm = new System.Windows.Forms.Label();
			numUpDwn_Mic_kprm = new System.Windows.Forms.NumericUpDown();
			label_kpsa = new System.Windows.Forms.Label();
			numUpDwn_Mic_kpsa = new System.Windows.Forms.NumericUpDown();
			label_kpsm = new System.Windows.Forms.Label();
			numUpDwn_Mic_kpsm = new System.Windows.Forms.NumericUpDown();
			groupBoxPC_EN_AUDIO_SYNC = new System.Windows.Forms.GroupBox();
			buttonAudioSyncTestDisable = new System.Windows.Forms.Button();
			buttonAudioSyncTestEnable = new System.Windows.Forms.Button();
			groupBox8 = new System.Windows.Forms.GroupBox();
			button7 = new System.Windows.Forms.Button();
			button5 = new System.Windows.Forms.Button();
			groupBox7 = new System.Windows.Forms.GroupBox();
			numRotationSpeed = new System.Windows.Forms.NumericUpDown();
			groupBox6 = new System.Windows.Forms.GroupBox();
			button2 = new System.Windows.Forms.Button();
			labelClkSyncVal = new System.Windows.Forms.Label();
			labelClockSyncTxt = new System.Windows.Forms.Label();
			buttonClockSync = new System.Windows.Forms.Button();
			buttonPC_CLOCK_SYNC = new System.Windows.Forms.Button();
			groupBox5 = new System.Windows.Forms.GroupBox();
			buttonPressurizeContinue = new System.Windows.Forms.Button();
			button1 = new System.Windows.Forms.Button();
			label4 = new System.Windows.Forms.Label();
			numPressurizeOnce = new System.Windows.Forms.NumericUpDown();
			buttonPC_CANCEL_SWEEP = new System.Windows.Forms.Button();
			groupBox4 = new System.Windows.Forms.GroupBox();
			label1 = new System.Windows.Forms.Label();
			numKp = new System.Windows.Forms.NumericUpDown();
			numPWM = new System.Windows.Forms.NumericUpDown();
			numKi = new System.Windows.Forms.NumericUpDown();
			label2 = new System.Windows.Forms.Label();
			label3 = new System.Windows.Forms.Label();
			groupBox3 = new System.Windows.Forms.GroupBox();
			buttonFastEdge200 = new System.Windows.Forms.Button();
			buttonFastEdge400 = new System.Windows.Forms.Button();
			buttonFastEdge600 = new System.Windows.Forms.Button();
			groupBox2 = new System.Windows.Forms.GroupBox();
			button10 = new System.Windows.Forms.Button();
			button9 = new System.Windows.Forms.Button();
			groupBox1 = new System.Windows.Forms.GroupBox();
			buttonEnSwpFastEdge = new System.Windows.Forms.Button();
			button6 = new System.Windows.Forms.Button();
			timerUpdate = new System.Windows.Forms.Timer(components);
			cb_mic_audio_BPF = new System.Windows.Forms.CheckBox();
			main_form.SuspendLayout();
			gb_reflexes.SuspendLayout();
			groupBox10.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(num_PrateErrorFactor)).BeginInit();
			groupBox9.SuspendLayout();
			groupBoxPressureSetPoint.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(numUpDwnPressureSetPoint)).BeginInit();
			groupBoxMicPressureSens.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(numUpDwn_Mic_kpra)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(numUpDwn_Mic_kprm)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(numUpDwn_Mic_kpsa)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(numUpDwn_Mic_kpsm)).BeginInit();
			groupBoxPC_EN_AUDIO_SYNC.SuspendLayout();
			groupBox8.SuspendLayout();
			groupBox7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(numRotationSpeed)).BeginInit();
			groupBox6.SuspendLayout();
			groupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(numPressurizeOnce)).BeginInit();
			groupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(numKp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(numPWM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(numKi)).BeginInit();
			groupBox3.SuspendLayout();
			groupBox2.SuspendLayout();
			groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// main_form
			// 
			this.main_form.Controls.Add(this.button3);
			this.main_form.Controls.Add(this.gb_reflexes);
			this.main_form.Controls.Add(this.but_cal_reflex_latency);
			this.main_form.Controls.Add(this.groupBox10);
			this.main_form.Controls.Add(this.groupBox9);
			this.main_form.Controls.Add(this.gb_mic_meas);
			this.main_form.Controls.Add(this.buttonPC_CANCEL_OPERATION);
			this.main_form.Controls.Add(this.groupBoxPressureSetPoint);
			this.main_form.Controls.Add(this.groupBoxMicPressureSens);
			this.main_form.Controls.Add(this.groupBoxPC_EN_AUDIO_SYNC);
			this.main_form.Controls.Add(this.groupBox8);
			this.main_form.Controls.Add(this.groupBox7);
			this.main_form.Controls.Add(this.groupBox6);
			this.main_form.Controls.Add(this.groupBox5);
			this.main_form.Controls.Add(this.buttonPC_CANCEL_SWEEP);
			this.main_form.Controls.Add(this.groupBox4);
			this.main_form.Controls.Add(this.groupBox3);
			this.main_form.Controls.Add(this.groupBox2);
			this.main_form.Controls.Add(this.groupBox1);
			this.main_form.Dock = System.Windows.Forms.DockStyle.Fill;
			this.main_form.Location = new System.Drawing.Point(0, 0);
			this.main_form.Name = "main_form";
			this.main_form.Size = new System.Drawing.Size(951, 682);
			this.main_form.TabIndex = 0;
			// 
			// button3
			// 
			this.button3.Location = new System.Drawing.Point(562, 273);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(130, 23);
			this.button3.TabIndex = 42;
			this.button3.Text = "Cal Left Control Params";
			this.button3.UseVisualStyleBackColor = true;
			this.button3.Click += new System.EventHandler(this.OnCalLeftControlParams);
			// 
			// gb_reflexes
			// 
			this.gb_reflexes.Controls.Add(this.cb_mic_audio_BPF);
			this.gb_reflexes.Controls.Add(this.cb_reflex_steady_stimulus_only);
			this.gb_reflexes.Controls.Add(this.cb_reflex_wavelet);
			this.gb_reflexes.Controls.Add(this.cb_reflex_pulsed_stimulus);
			this.gb_reflexes.Controls.Add(this.cb_reflex_calibration);
			this.gb_reflexes.Location = new System.Drawing.Point(562, 350);
			this.gb_reflexes.Name = "gb_reflexes";
			this.gb_reflexes.Size = new System.Drawing.Size(189, 139);
			this.gb_reflexes.TabIndex = 41;
			this.gb_reflexes.TabStop = false;
			this.gb_reflexes.Text = "Reflexes";
			// 
			// cb_reflex_steady_stimulus_only
			// 
			this.cb_reflex_steady_stimulus_only.AutoSize = true;
			this.cb_reflex_steady_stimulus_only.Location = new System.Drawing.Point(6, 86);
			this.cb_reflex_steady_stimulus_only.Name = "cb_reflex_steady_stimulus_only";
			this.cb_reflex_steady_stimulus_only.Size = new System.Drawing.Size(125, 17);
			this.cb_reflex_steady_stimulus_only.TabIndex = 3;
			this.cb_reflex_steady_stimulus_only.Text = "Steady Stimulus Only";
			this.cb_reflex_steady_stimulus_only.UseVisualStyleBackColor = true;
			this.cb_reflex_steady_stimulus_only.CheckedChanged += new System.EventHandler(this.OnCB_Reflexes);
			// 
			// cb_reflex_wavelet
			// 
			this.cb_reflex_wavelet.AutoSize = true;
			this.cb_reflex_wavelet.Checked = true;
			this.cb_reflex_wavelet.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cb_reflex_wavelet.Location = new System.Drawing.Point(6, 63);
			this.cb_reflex_wavelet.Name = "cb_reflex_wavelet";
			this.cb_reflex_wavelet.Size = new System.Drawing.Size(105, 17);
			this.cb_reflex_wavelet.TabIndex = 2;
			this.cb_reflex_wavelet.Text = "Wavelet Filtering";
			this.cb_reflex_wavelet.UseVisualStyleBackColor = true;
			this.cb_reflex_wavelet.CheckedChanged += new System.EventHandler(this.OnCB_Reflexes);
			// 
			// cb_reflex_pulsed_stimulus
			// 
			this.cb_reflex_pulsed_stimulus.AutoSize = true;
			this.cb_reflex_pulsed_stimulus.Checked = true;
			this.cb_reflex_pulsed_stimulus.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cb_reflex_pulsed_stimulus.Location = new System.Drawing.Point(6, 40);
			this.cb_reflex_pulsed_stimulus.Name = "cb_reflex_pulsed_stimulus";
			this.cb_reflex_pulsed_stimulus.Size = new System.Drawing.Size(161, 17);
			this.cb_reflex_pulsed_stimulus.TabIndex = 1;
			this.cb_reflex_pulsed_stimulus.Text = "Pulsed Stimulus Cancellation";
			this.cb_reflex_pulsed_stimulus.UseVisualStyleBackColor = true;
			this.cb_reflex_pulsed_stimulus.CheckedChanged += new System.EventHandler(this.OnCB_Reflexes);
			// 
			// cb_reflex_calibration
			// 
			this.cb_reflex_calibration.AutoSize = true;
			this.cb_reflex_calibration.Location = new System.Drawing.Point(6, 20);
			this.cb_reflex_calibration.Name = "cb_reflex_calibration";
			this.cb_reflex_calibration.Size = new System.Drawing.Size(145, 17);
			this.cb_reflex_calibration.TabIndex = 0;
			this.cb_reflex_calibration.Text = "Calibration Compensation";
			this.cb_reflex_calibration.UseVisualStyleBackColor = true;
			this.cb_reflex_calibration.CheckedChanged += new System.EventHandler(this.OnCB_Reflexes);
			// 
			// but_cal_reflex_latency
			// 
			this.but_cal_reflex_latency.Location = new System.Drawing.Point(568, 231);
			this.but_cal_reflex_latency.Name = "but_cal_reflex_latency";
			this.but_cal_reflex_latency.Size = new System.Drawing.Size(130, 23);
			this.but_cal_reflex_latency.TabIndex = 40;
			this.but_cal_reflex_latency.Text = "Cal Reflex Latency";
			this.but_cal_reflex_latency.UseVisualStyleBackColor = true;
			this.but_cal_reflex_latency.Click += new System.EventHandler(this.OnButCalReflexLatency);
			// 
			// groupBox10
			// 
			this.groupBox10.Controls.Add(this.num_PrateErrorFactor);
			this.groupBox10.Location = new System.Drawing.Point(562, 174);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size(272, 42);
			this.groupBox10.TabIndex = 34;
			this.groupBox10.TabStop = false;
			this.groupBox10.Text = "PC_SET_PRATE_ERROR_FACTOR";
			// 
			// num_PrateErrorFactor
			// 
			this.num_PrateErrorFactor.Location = new System.Drawing.Point(6, 19);
			this.num_PrateErrorFactor.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
			this.num_PrateErrorFactor.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.num_PrateErrorFactor.Name = "num_PrateErrorFactor";
			this.num_PrateErrorFactor.Size = new System.Drawing.Size(68, 20);
			this.num_PrateErrorFactor.TabIndex = 0;
			this.num_PrateErrorFactor.Value = new decimal(new int[] {
            14,
            0,
            0,
            0});
			this.num_PrateErrorFactor.ValueChanged += new System.EventHandler(this.OnPC_SET_PRATE_ERROR_FACTOR);
			// 
			// groupBox9
			// 
			this.groupBox9.Controls.Add(this.tb_pressure_kPa);
			this.groupBox9.Controls.Add(this.label10);
			this.groupBox9.Controls.Add(this.tb_relative_humidity);
			this.groupBox9.Controls.Add(this.label9);
			this.groupBox9.Controls.Add(this.tb_temperature_C);
			this.groupBox9.Controls.Add(this.label8);
			this.groupBox9.Controls.Add(this.tb_left_volume);
			this.groupBox9.Controls.Add(this.label7);
			this.groupBox9.Controls.Add(this.label6);
			this.groupBox9.Controls.Add(this.tb_left_ang);
			this.groupBox9.Controls.Add(this.label5);
			this.groupBox9.Controls.Add(this.tb_left_mag);
			this.groupBox9.Location = new System.Drawing.Point(562, 22);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(346, 141);
			this.groupBox9.TabIndex = 39;
			this.groupBox9.TabStop = false;
			this.groupBox9.Text = "Calibration Model";
			// 
			// tb_pressure_kPa
			// 
			this.tb_pressure_kPa.Location = new System.Drawing.Point(231, 33);
			this.tb_pressure_kPa.Name = "tb_pressure_kPa";
			this.tb_pressure_kPa.Size = new System.Drawing.Size(100, 20);
			this.tb_pressure_kPa.TabIndex = 50;
			this.tb_pressure_kPa.Text = "84.4";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(228, 98);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(106, 13);
			this.label10.TabIndex = 49;
			this.label10.Text = "Relative Humidity [%]";
			// 
			// tb_relative_humidity
			// 
			this.tb_relative_humidity.Location = new System.Drawing.Point(231, 115);
			this.tb_relative_humidity.Name = "tb_relative_humidity";
			this.tb_relative_humidity.Size = new System.Drawing.Size(100, 20);
			this.tb_relative_humidity.TabIndex = 48;
			this.tb_relative_humidity.Text = "22.9";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(228, 54);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(83, 13);
			this.label9.TabIndex = 47;
			this.label9.Text = "Temperature [C]";
			// 
			// tb_temperature_C
			// 
			this.tb_temperature_C.Location = new System.Drawing.Point(231, 71);
			this.tb_temperature_C.Name = "tb_temperature_C";
			this.tb_temperature_C.Size = new System.Drawing.Size(100, 20);
			this.tb_temperature_C.TabIndex = 46;
			this.tb_temperature_C.Text = "29.28";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(228, 16);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(76, 13);
			this.label8.TabIndex = 45;
			this.label8.Text = "Pressure [kPa]";
			// 
			// tb_left_volume
			// 
			this.tb_left_volume.Location = new System.Drawing.Point(7, 73);
			this.tb_left_volume.Name = "tb_left_volume";
			this.tb_left_volume.ReadOnly = true;
			this.tb_left_volume.Size = new System.Drawing.Size(100, 20);
			this.tb_left_volume.TabIndex = 43;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(6, 57);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(85, 13);
			this.label7.TabIndex = 42;
			this.label7.Text = "Left volume cm3";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(122, 16);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(47, 13);
			this.label6.TabIndex = 41;
			this.label6.Text = "Left Ang";
			// 
			// tb_left_ang
			// 
			this.tb_left_ang.Location = new System.Drawing.Point(125, 33);
			this.tb_left_ang.Name = "tb_left_ang";
			this.tb_left_ang.Size = new System.Drawing.Size(100, 20);
			this.tb_left_ang.TabIndex = 1;
			this.tb_left_ang.Text = "1.5";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(6, 16);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(49, 13);
			this.label5.TabIndex = 40;
			this.label5.Text = "Left Mag";
			// 
			// tb_left_mag
			// 
			this.tb_left_mag.Location = new System.Drawing.Point(7, 33);
			this.tb_left_mag.Name = "tb_left_mag";
			this.tb_left_mag.Size = new System.Drawing.Size(100, 20);
			this.tb_left_mag.TabIndex = 0;
			this.tb_left_mag.Text = ".027";
			// 
			// gb_mic_meas
			// 
			this.gb_mic_meas.AutoSize = true;
			this.gb_mic_meas.Location = new System.Drawing.Point(270, 396);
			this.gb_mic_meas.Name = "gb_mic_meas";
			this.gb_mic_meas.Size = new System.Drawing.Size(268, 220);
			this.gb_mic_meas.TabIndex = 38;
			this.gb_mic_meas.TabStop = false;
			this.gb_mic_meas.Text = "Mic Measurements";
			// 
			// buttonPC_CANCEL_OPERATION
			// 
			this.buttonPC_CANCEL_OPERATION.Location = new System.Drawing.Point(49, 140);
			this.buttonPC_CANCEL_OPERATION.Name = "buttonPC_CANCEL_OPERATION";
			this.buttonPC_CANCEL_OPERATION.Size = new System.Drawing.Size(161, 23);
			this.buttonPC_CANCEL_OPERATION.TabIndex = 37;
			this.buttonPC_CANCEL_OPERATION.Text = "PC_CANCEL_OPERATION";
			this.buttonPC_CANCEL_OPERATION.UseVisualStyleBackColor = true;
			this.buttonPC_CANCEL_OPERATION.Click += new System.EventHandler(this.OnPC_CANCEL_OPERATION);
			// 
			// groupBoxPressureSetPoint
			// 
			this.groupBoxPressureSetPoint.Controls.Add(this.numUpDwnPressureSetPoint);
			this.groupBoxPressureSetPoint.Location = new System.Drawing.Point(266, 279);
			this.groupBoxPressureSetPoint.Name = "groupBoxPressureSetPoint";
			this.groupBoxPressureSetPoint.Size = new System.Drawing.Size(185, 47);
			this.groupBoxPressureSetPoint.TabIndex = 36;
			this.groupBoxPressureSetPoint.TabStop = false;
			this.groupBoxPressureSetPoint.Text = "PC_PRESSURE_SET_POINT";
			// 
			// numUpDwnPressureSetPoint
			// 
			this.numUpDwnPressureSetPoint.Location = new System.Drawing.Point(6, 19);
			this.numUpDwnPressureSetPoint.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.numUpDwnPressureSetPoint.Minimum = -this.numUpDwnPressureSetPoint.Maximum;
			this.numUpDwnPressureSetPoint.Name = "numUpDwnPressureSetPoint";
			this.numUpDwnPressureSetPoint.Size = new System.Drawing.Size(73, 20);
			this.numUpDwnPressureSetPoint.TabIndex = 33;
			this.numUpDwnPressureSetPoint.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
			this.numUpDwnPressureSetPoint.ValueChanged += new System.EventHandler(this.OnPC_PRESSURE_SET_POINT);
			// 
			// groupBoxMicPressureSens
			// 
			this.groupBoxMicPressureSens.Controls.Add(this.checkBoxMicPressCompEnabled);
			this.groupBoxMicPressureSens.Controls.Add(this.label_kpra);
			this.groupBoxMicPressureSens.Controls.Add(this.numUpDwn_Mic_kpra);
			this.groupBoxMicPressureSens.Controls.Add(this.label_kprm);
			this.groupBoxMicPressureSens.Controls.Add(this.numUpDwn_Mic_kprm);
			this.groupBoxMicPressureSens.Controls.Add(this.label_kpsa);
			this.groupBoxMicPressureSens.Controls.Add(this.numUpDwn_Mic_kpsa);
			this.groupBoxMicPressureSens.Controls.Add(this.label_kpsm);
			this.groupBoxMicPressureSens.Controls.Add(this.numUpDwn_Mic_kpsm);
			this.groupBoxMicPressureSens.Location = new System.Drawing.Point(266, 140);
			this.groupBoxMicPressureSens.Name = "groupBoxMicPressureSens";
			this.groupBoxMicPressureSens.Size = new System.Drawing.Size(272, 133);
			this.groupBoxMicPressureSens.TabIndex = 1;
			this.groupBoxMicPressureSens.TabStop = false;
			this.groupBoxMicPressureSens.Text = "Mic Pressure Sensitivity";
			// 
			// checkBoxMicPressCompEnabled
			// 
			this.checkBoxMicPressCompEnabled.AutoSize = true;
			this.checkBoxMicPressCompEnabled.Checked = true;
			this.checkBoxMicPressCompEnabled.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxMicPressCompEnabled.Location = new System.Drawing.Point(5, 105);
			this.checkBoxMicPressCompEnabled.Name = "checkBoxMicPressCompEnabled";
			this.checkBoxMicPressCompEnabled.Size = new System.Drawing.Size(179, 17);
			this.checkBoxMicPressCompEnabled.TabIndex = 41;
			this.checkBoxMicPressCompEnabled.Text = "Pressure Compensation Enabled";
			this.checkBoxMicPressCompEnabled.UseVisualStyleBackColor = true;
			this.checkBoxMicPressCompEnabled.CheckedChanged += new System.EventHandler(this.OnMicPressureCompensationEnabled);
			// 
			// label_kpra
			// 
			this.label_kpra.AutoSize = true;
			this.label_kpra.Location = new System.Drawing.Point(146, 61);
			this.label_kpra.Name = "label_kpra";
			this.label_kpra.Size = new System.Drawing.Size(28, 13);
			this.label_kpra.TabIndex = 40;
			this.label_kpra.Text = "kpra";
			// 
			// numUpDwn_Mic_kpra
			// 
			this.numUpDwn_Mic_kpra.DecimalPlaces = 9;
			this.numUpDwn_Mic_kpra.Increment = new decimal(new int[] {
            1,
            0,
            0,
            393216});
			this.numUpDwn_Mic_kpra.Location = new System.Drawing.Point(145, 80);
			this.numUpDwn_Mic_kpra.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDwn_Mic_kpra.Minimum = -this.numUpDwn_Mic_kpra.Maximum;
			this.numUpDwn_Mic_kpra.Name = "numUpDwn_Mic_kpra";
			this.numUpDwn_Mic_kpra.Size = new System.Drawing.Size(96, 20);
			this.numUpDwn_Mic_kpra.TabIndex = 39;
			this.numUpDwn_Mic_kpra.Value = new decimal(new int[] {
            28,
            0,
            0,
            -2147090432});
			this.numUpDwn_Mic_kpra.ValueChanged += new System.EventHandler(this.OnMicPsens);
			// 
			// label_kprm
			// 
			this.label_kprm.AutoSize = true;
			this.label_kprm.Location = new System.Drawing.Point(146, 15);
			this.label_kprm.Name = "label_kprm";
			this.label_kprm.Size = new System.Drawing.Size(30, 13);
			this.label_kprm.TabIndex = 38;
			this.label_kprm.Text = "kprm";
			// 
			// numUpDwn_Mic_kprm
			// 
			this.numUpDwn_Mic_kprm.DecimalPlaces = 9;
			this.numUpDwn_Mic_kprm.Increment = new decimal(new int[] {
            1,
            0,
            0,
            393216});
			this.numUpDwn_Mic_kprm.Location = new System.Drawing.Point(145, 34);
			this.numUpDwn_Mic_kprm.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDwn_Mic_kprm.Minimum = -this.numUpDwn_Mic_kpra.Maximum;
			this.numUpDwn_Mic_kprm.Name = "numUpDwn_Mic_kprm";
			this.numUpDwn_Mic_kprm.Size = new System.Drawing.Size(96, 20);
			this.numUpDwn_Mic_kprm.TabIndex = 37;
			this.numUpDwn_Mic_kprm.Value = new decimal(new int[] {
            486,
            0,
            0,
            -2147024896});
			this.numUpDwn_Mic_kprm.ValueChanged += new System.EventHandler(this.OnMicPsens);
			// 
			// label_kpsa
			// 
			this.label_kpsa.AutoSize = true;
			this.label_kpsa.Location = new System.Drawing.Point(7, 61);
			this.label_kpsa.Name = "label_kpsa";
			this.label_kpsa.Size = new System.Drawing.Size(30, 13);
			this.label_kpsa.TabIndex = 36;
			this.label_kpsa.Text = "kpsa";
			// 
			// numUpDwn_Mic_kpsa
			// 
			this.numUpDwn_Mic_kpsa.DecimalPlaces = 9;
			this.numUpDwn_Mic_kpsa.Increment = new decimal(new int[] {
            1,
            0,
            0,
            393216});
			this.numUpDwn_Mic_kpsa.Location = new System.Drawing.Point(6, 80);
			this.numUpDwn_Mic_kpsa.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDwn_Mic_kpsa.Minimum = -this.numUpDwn_Mic_kpsa.Maximum;
			this.numUpDwn_Mic_kpsa.Name = "numUpDwn_Mic_kpsa";
			this.numUpDwn_Mic_kpsa.Size = new System.Drawing.Size(96, 20);
			this.numUpDwn_Mic_kpsa.TabIndex = 35;
			this.numUpDwn_Mic_kpsa.Value = new decimal(new int[] {
            776,
            0,
            0,
            458752});
			this.numUpDwn_Mic_kpsa.ValueChanged += new System.EventHandler(this.OnMicPsens);
			// 
			// label_kpsm
			// 
			this.label_kpsm.AutoSize = true;
			this.label_kpsm.Location = new System.Drawing.Point(7, 15);
			this.label_kpsm.Name = "label_kpsm";
			this.label_kpsm.Size = new System.Drawing.Size(32, 13);
			this.label_kpsm.TabIndex = 34;
			this.label_kpsm.Text = "kpsm";
			// 
			// numUpDwn_Mic_kpsm
			// 
			this.numUpDwn_Mic_kpsm.DecimalPlaces = 9;
			this.numUpDwn_Mic_kpsm.Increment = new decimal(new int[] {
            1,
            0,
            0,
            393216});
			this.numUpDwn_Mic_kpsm.Location = new System.Drawing.Point(6, 34);
			this.numUpDwn_Mic_kpsm.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDwn_Mic_kpsm.Minimum = -this.numUpDwn_Mic_kpsm.Maximum;
			this.numUpDwn_Mic_kpsm.Name = "numUpDwn_Mic_kpsm";
			this.numUpDwn_Mic_kpsm.Size = new System.Drawing.Size(96, 20);
			this.numUpDwn_Mic_kpsm.TabIndex = 33;
			this.numUpDwn_Mic_kpsm.Value = new decimal(new int[] {
            86,
            0,
            0,
            393216});	
			this.numUpDwn_Mic_kpsm.ValueChanged += new System.EventHandler(this.OnMicPsens);
			// 
			// groupBoxPC_EN_AUDIO_SYNC
			// 
			this.groupBoxPC_EN_AUDIO_SYNC.Controls.Add(this.buttonAudioSyncTestDisable);
			this.groupBoxPC_EN_AUDIO_SYNC.Controls.Add(this.buttonAudioSyncTestEnable);
			this.groupBoxPC_EN_AUDIO_SYNC.Location = new System.Drawing.Point(266, 74);
			this.groupBoxPC_EN_AUDIO_SYNC.Name = "groupBoxPC_EN_AUDIO_SYNC";
			this.groupBoxPC_EN_AUDIO_SYNC.Size = new System.Drawing.Size(193, 52);
			this.groupBoxPC_EN_AUDIO_SYNC.TabIndex = 35;
			this.groupBoxPC_EN_AUDIO_SYNC.TabStop = false;
			this.groupBoxPC_EN_AUDIO_SYNC.Text = "PC_ENABLE_AUDIO_SYNC_TEST";
			// 
			// buttonAudioSyncTestDisable
			// 
			this.buttonAudioSyncTestDisable.Location = new System.Drawing.Point(100, 19);
			this.buttonAudioSyncTestDisable.Name = "buttonAudioSyncTestDisable";
			this.buttonAudioSyncTestDisable.Size = new System.Drawing.Size(85, 23);
			this.buttonAudioSyncTestDisable.TabIndex = 1;
			this.buttonAudioSyncTestDisable.Text = "Disable";
			this.buttonAudioSyncTestDisable.UseVisualStyleBackColor = true;
			this.buttonAudioSyncTestDisable.Click += new System.EventHandler(this.OnButtonAudioSyncTestDisable);
			// 
			// buttonAudioSyncTestEnable
			// 
			this.buttonAudioSyncTestEnable.Location = new System.Drawing.Point(6, 19);
			this.buttonAudioSyncTestEnable.Name = "buttonAudioSyncTestEnable";
			this.buttonAudioSyncTestEnable.Size = new System.Drawing.Size(88, 23);
			this.buttonAudioSyncTestEnable.TabIndex = 0;
			this.buttonAudioSyncTestEnable.Text = "Enable";
			this.buttonAudioSyncTestEnable.UseVisualStyleBackColor = true;
			this.buttonAudioSyncTestEnable.Click += new System.EventHandler(this.OnButtonAudioSyncTestEnable);
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add(this.button7);
			this.groupBox8.Controls.Add(this.button5);
			this.groupBox8.Location = new System.Drawing.Point(270, 334);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(201, 55);
			this.groupBox8.TabIndex = 34;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "Pressure Calibrations";
			// 
			// button7
			// 
			this.button7.Location = new System.Drawing.Point(102, 16);
			this.button7.Name = "button7";
			this.button7.Size = new System.Drawing.Size(90, 23);
			this.button7.TabIndex = 3;
			this.button7.Text = "Start Right";
			this.button7.UseVisualStyleBackColor = true;
			this.button7.Click += new System.EventHandler(this.OnButtonRightMicPressureCal);
			// 
			// button5
			// 
			this.button5.Location = new System.Drawing.Point(6, 16);
			this.button5.Name = "button5";
			this.button5.Size = new System.Drawing.Size(90, 23);
			this.button5.TabIndex = 2;
			this.button5.Text = "Start Left";
			this.button5.UseVisualStyleBackColor = true;
			this.button5.Click += new System.EventHandler(this.OnButtonLeftMicPressureCal);
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.numRotationSpeed);
			this.groupBox7.Location = new System.Drawing.Point(266, 13);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(272, 42);
			this.groupBox7.TabIndex = 33;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "PC_SET_ROTATION_SPEED";
			// 
			// numRotationSpeed
			// 
			this.numRotationSpeed.Location = new System.Drawing.Point(6, 19);
			this.numRotationSpeed.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
			this.numRotationSpeed.Name = "numRotationSpeed";
			this.numRotationSpeed.Size = new System.Drawing.Size(68, 20);
			this.numRotationSpeed.TabIndex = 0;
			this.numRotationSpeed.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.numRotationSpeed.ValueChanged += new System.EventHandler(this.OnPC_SET_ROTATION_SPEED);
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.button2);
			this.groupBox6.Controls.Add(this.labelClkSyncVal);
			this.groupBox6.Controls.Add(this.labelClockSyncTxt);
			this.groupBox6.Controls.Add(this.buttonClockSync);
			this.groupBox6.Controls.Add(this.buttonPC_CLOCK_SYNC);
			this.groupBox6.Location = new System.Drawing.Point(3, 3);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(246, 100);
			this.groupBox6.TabIndex = 32;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "PC_CLOCK_SYNC";
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(124, 19);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(112, 23);
			this.button2.TabIndex = 29;
			this.button2.Text = "Start Clock Sync R";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.OnClickStartClockSyncR);
			// 
			// labelClkSyncVal
			// 
			this.labelClkSyncVal.AutoSize = true;
			this.labelClkSyncVal.Location = new System.Drawing.Point(83, 52);
			this.labelClkSyncVal.Name = "labelClkSyncVal";
			this.labelClkSyncVal.Size = new System.Drawing.Size(35, 13);
			this.labelClkSyncVal.TabIndex = 28;
			this.labelClkSyncVal.Text = "?? ms";
			// 
			// labelClockSyncTxt
			// 
			this.labelClockSyncTxt.AutoSize = true;
			this.labelClockSyncTxt.Location = new System.Drawing.Point(6, 52);
			this.labelClockSyncTxt.Name = "labelClockSyncTxt";
			this.labelClockSyncTxt.Size = new System.Drawing.Size(61, 13);
			this.labelClockSyncTxt.TabIndex = 27;
			this.labelClockSyncTxt.Text = "Clock Sync";
			// 
			// buttonClockSync
			// 
			this.buttonClockSync.Location = new System.Drawing.Point(6, 19);
			this.buttonClockSync.Name = "buttonClockSync";
			this.buttonClockSync.Size = new System.Drawing.Size(112, 23);
			this.buttonClockSync.TabIndex = 26;
			this.buttonClockSync.Text = "Start Clock Sync L";
			this.buttonClockSync.UseVisualStyleBackColor = true;
			this.buttonClockSync.Click += new System.EventHandler(this.OnClickStartClockSyncL);
			// 
			// buttonPC_CLOCK_SYNC
			// 
			this.buttonPC_CLOCK_SYNC.Location = new System.Drawing.Point(6, 71);
			this.buttonPC_CLOCK_SYNC.Name = "buttonPC_CLOCK_SYNC";
			this.buttonPC_CLOCK_SYNC.Size = new System.Drawing.Size(112, 23);
			this.buttonPC_CLOCK_SYNC.TabIndex = 25;
			this.buttonPC_CLOCK_SYNC.Text = "PC_CLOCK_SYNC";
			this.buttonPC_CLOCK_SYNC.UseVisualStyleBackColor = true;
			this.buttonPC_CLOCK_SYNC.Click += new System.EventHandler(this.OnClickPC_CLOCK_SYNC);
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.buttonPressurizeContinue);
			this.groupBox5.Controls.Add(this.button1);
			this.groupBox5.Controls.Add(this.label4);
			this.groupBox5.Controls.Add(this.numPressurizeOnce);
			this.groupBox5.Location = new System.Drawing.Point(3, 174);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(225, 93);
			this.groupBox5.TabIndex = 31;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "PC_PRESSURIZE_TPP";
			// 
			// buttonPressurizeContinue
			// 
			this.buttonPressurizeContinue.Location = new System.Drawing.Point(6, 66);
			this.buttonPressurizeContinue.Name = "buttonPressurizeContinue";
			this.buttonPressurizeContinue.Size = new System.Drawing.Size(214, 23);
			this.buttonPressurizeContinue.TabIndex = 35;
			this.buttonPressurizeContinue.Text = "PC_PRESSURIZE_TPP_CONTINUE";
			this.buttonPressurizeContinue.UseVisualStyleBackColor = true;
			this.buttonPressurizeContinue.Click += new System.EventHandler(this.OnClick_PC_PRESSURIZE_TPP_CONTINUE);
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(6, 37);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(214, 23);
			this.button1.TabIndex = 34;
			this.button1.Text = "PC_PRESSURIZE_TPP";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.OnClickPC_PRESSURIZE_TPP);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(6, 16);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(82, 13);
			this.label4.TabIndex = 33;
			this.label4.Text = "Pressure [daPa]";
			// 
			// numPressurizeOnce
			// 
			this.numPressurizeOnce.Location = new System.Drawing.Point(94, 14);
			this.numPressurizeOnce.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
			this.numPressurizeOnce.Minimum = -this.numPressurizeOnce.Maximum;
			this.numPressurizeOnce.Name = "numPressurizeOnce";
			this.numPressurizeOnce.Size = new System.Drawing.Size(73, 20);
			this.numPressurizeOnce.TabIndex = 32;
			this.numPressurizeOnce.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
			// 
			// buttonPC_CANCEL_SWEEP
			// 
			this.buttonPC_CANCEL_SWEEP.Location = new System.Drawing.Point(57, 109);
			this.buttonPC_CANCEL_SWEEP.Name = "buttonPC_CANCEL_SWEEP";
			this.buttonPC_CANCEL_SWEEP.Size = new System.Drawing.Size(133, 23);
			this.buttonPC_CANCEL_SWEEP.TabIndex = 30;
			this.buttonPC_CANCEL_SWEEP.Text = "PC_CANCEL_SWEEP";
			this.buttonPC_CANCEL_SWEEP.UseVisualStyleBackColor = true;
			this.buttonPC_CANCEL_SWEEP.Click += new System.EventHandler(this.OnClickPC_CANCEL_SWEEP);
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.label1);
			this.groupBox4.Controls.Add(this.numKp);
			this.groupBox4.Controls.Add(this.numPWM);
			this.groupBox4.Controls.Add(this.numKi);
			this.groupBox4.Controls.Add(this.label2);
			this.groupBox4.Controls.Add(this.label3);
			this.groupBox4.Location = new System.Drawing.Point(3, 446);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(246, 112);
			this.groupBox4.TabIndex = 29;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "PC_SET_FAST_EDGE_CONTROL_PARAMS";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(17, 28);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(71, 13);
			this.label1.TabIndex = 19;
			this.label1.Text = "Kp Fast Edge";
			// 
			// numKp
			// 
			this.numKp.Location = new System.Drawing.Point(94, 23);
			this.numKp.Name = "numKp";
			this.numKp.Size = new System.Drawing.Size(74, 20);
			this.numKp.TabIndex = 16;
			this.numKp.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
			this.numKp.ValueChanged += new System.EventHandler(this.OnFastEdgeControlParametersChanged);
			// 
			// numPWM
			// 
			this.numPWM.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.numPWM.Location = new System.Drawing.Point(94, 86);
			this.numPWM.Maximum = new decimal(new int[] {
            1023,
            0,
            0,
            0});
			this.numPWM.Name = "numPWM";
			this.numPWM.Size = new System.Drawing.Size(74, 20);
			this.numPWM.TabIndex = 17;
			this.numPWM.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
			this.numPWM.ValueChanged += new System.EventHandler(this.OnFastEdgeControlParametersChanged);
			// 
			// numKi
			// 
			this.numKi.Location = new System.Drawing.Point(94, 55);
			this.numKi.Name = "numKi";
			this.numKi.Size = new System.Drawing.Size(74, 20);
			this.numKi.TabIndex = 18;
			this.numKi.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
			this.numKi.ValueChanged += new System.EventHandler(this.OnFastEdgeControlParametersChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(17, 57);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(67, 13);
			this.label2.TabIndex = 20;
			this.label2.Text = "Ki Fast Edge";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(3, 88);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(85, 13);
			this.label3.TabIndex = 21;
			this.label3.Text = "PWM Fast Edge";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.buttonFastEdge200);
			this.groupBox3.Controls.Add(this.buttonFastEdge400);
			this.groupBox3.Controls.Add(this.buttonFastEdge600);
			this.groupBox3.Location = new System.Drawing.Point(3, 564);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(246, 103);
			this.groupBox3.TabIndex = 28;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "PC_SET_FAST_EDGE_SPEED";
			// 
			// buttonFastEdge200
			// 
			this.buttonFastEdge200.Location = new System.Drawing.Point(9, 19);
			this.buttonFastEdge200.Name = "buttonFastEdge200";
			this.buttonFastEdge200.Size = new System.Drawing.Size(143, 23);
			this.buttonFastEdge200.TabIndex = 24;
			this.buttonFastEdge200.Text = "Fast Edge 200 daPa/s";
			this.buttonFastEdge200.UseVisualStyleBackColor = true;
			this.buttonFastEdge200.Click += new System.EventHandler(this.OnClickFastEdge200);
			// 
			// buttonFastEdge400
			// 
			this.buttonFastEdge400.Location = new System.Drawing.Point(9, 48);
			this.buttonFastEdge400.Name = "buttonFastEdge400";
			this.buttonFastEdge400.Size = new System.Drawing.Size(143, 23);
			this.buttonFastEdge400.TabIndex = 22;
			this.buttonFastEdge400.Text = "Fast Edge 400 daPa/s";
			this.buttonFastEdge400.UseVisualStyleBackColor = true;
			this.buttonFastEdge400.Click += new System.EventHandler(this.OnClickSetFastEdge400);
			// 
			// buttonFastEdge600
			// 
			this.buttonFastEdge600.Location = new System.Drawing.Point(9, 77);
			this.buttonFastEdge600.Name = "buttonFastEdge600";
			this.buttonFastEdge600.Size = new System.Drawing.Size(143, 23);
			this.buttonFastEdge600.TabIndex = 23;
			this.buttonFastEdge600.Text = "Fast Edge 600 daPa/s";
			this.buttonFastEdge600.UseVisualStyleBackColor = true;
			this.buttonFastEdge600.Click += new System.EventHandler(this.OnClickSetFastEdge600);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.button10);
			this.groupBox2.Controls.Add(this.button9);
			this.groupBox2.Location = new System.Drawing.Point(3, 273);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(246, 80);
			this.groupBox2.TabIndex = 27;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "PC_ENABLE_SWEEP_STRT_CLK_SYNC";
			// 
			// button10
			// 
			this.button10.Location = new System.Drawing.Point(9, 19);
			this.button10.Name = "button10";
			this.button10.Size = new System.Drawing.Size(198, 23);
			this.button10.TabIndex = 15;
			this.button10.Text = "Enable Sweep Start Clock Sync";
			this.button10.UseVisualStyleBackColor = true;
			this.button10.Click += new System.EventHandler(this.OnClickEnableSweepStartClockSync);
			// 
			// button9
			// 
			this.button9.Location = new System.Drawing.Point(9, 48);
			this.button9.Name = "button9";
			this.button9.Size = new System.Drawing.Size(198, 23);
			this.button9.TabIndex = 14;
			this.button9.Text = "Disable Sweep Start Clock Sync";
			this.button9.UseVisualStyleBackColor = true;
			this.button9.Click += new System.EventHandler(this.OnClickDisableSweepStartClockSync);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.buttonEnSwpFastEdge);
			this.groupBox1.Controls.Add(this.button6);
			this.groupBox1.Location = new System.Drawing.Point(3, 365);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(246, 75);
			this.groupBox1.TabIndex = 26;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "PC_ENABLE_SWEEP_FAST_EDGES";
			// 
			// buttonEnSwpFastEdge
			// 
			this.buttonEnSwpFastEdge.Location = new System.Drawing.Point(9, 19);
			this.buttonEnSwpFastEdge.Name = "buttonEnSwpFastEdge";
			this.buttonEnSwpFastEdge.Size = new System.Drawing.Size(198, 23);
			this.buttonEnSwpFastEdge.TabIndex = 12;
			this.buttonEnSwpFastEdge.Text = "Enable Sweep Fast Edges";
			this.buttonEnSwpFastEdge.UseVisualStyleBackColor = true;
			this.buttonEnSwpFastEdge.Click += new System.EventHandler(this.OnClickEnableSweepFastEdges);
			// 
			// button6
			// 
			this.button6.Location = new System.Drawing.Point(9, 48);
			this.button6.Name = "button6";
			this.button6.Size = new System.Drawing.Size(198, 23);
			this.button6.TabIndex = 13;
			this.button6.Text = "Disable Sweep Fast Edges";
			this.button6.UseVisualStyleBackColor = true;
			this.button6.Click += new System.EventHandler(this.OnClickDisableSweepFastEdges);
			// 
			// timerUpdate
			// 
			this.timerUpdate.Interval = 200;
			this.timerUpdate.Tick += new System.EventHandler(this.OnTimerUpdate);
			// 
			// cb_mic_audio_BPF
			// 
			this.cb_mic_audio_BPF.AutoSize = true;
			this.cb_mic_audio_BPF.Checked = true;
			this.cb_mic_audio_BPF.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cb_mic_audio_BPF.Location = new System.Drawing.Point(6, 109);
			this.cb_mic_audio_BPF.Name = "cb_mic_audio_BPF";
			this.cb_mic_audio_BPF.Size = new System.Drawing.Size(133, 17);
			this.cb_mic_audio_BPF.TabIndex = 4;
			this.cb_mic_audio_BPF.Text = "Mic Audio 226 Hz BPF";
			this.cb_mic_audio_BPF.UseVisualStyleBackColor = true;
			this.cb_mic_audio_BPF.CheckedChanged += new System.EventHandler(this.OnCB_Reflexes);
			// 
			// UserControlFirmwareCommands
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.main_form);
			this.Name = "UserControlFirmwareCommands";
			this.Size = new System.Drawing.Size(951, 682);
			this.main_form.ResumeLayout(false);
			this.main_form.PerformLayout();
			this.gb_reflexes.ResumeLayout(false);
			this.gb_reflexes.PerformLayout();
			this.groupBox10.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.num_PrateErrorFactor)).EndInit();
			this.groupBox9.ResumeLayout(false);
			this.groupBox9.PerformLayout();
			this.groupBoxPressureSetPoint.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numUpDwnPressureSetPoint)).EndInit();
			this.groupBoxMicPressureSens.ResumeLayout(false);
			this.groupBoxMicPressureSens.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numUpDwn_Mic_kpra)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDwn_Mic_kprm)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDwn_Mic_kpsa)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDwn_Mic_kpsm)).EndInit();
			this.groupBoxPC_EN_AUDIO_SYNC.ResumeLayout(false);
			this.groupBox8.ResumeLayout(false);
			this.groupBox7.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numRotationSpeed)).EndInit();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numPressurizeOnce)).EndInit();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numKp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numPWM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numKi)).EndInit();
			this.groupBox3.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
        }

        /// <summary>
        /// Shows the left probe's admittance, phase and volume, the air state its sensors read,
        /// and the clock syncs sent to each probe.
        /// </summary>
        private void OnTimerUpdate(object sender, EventArgs e)
        {
            // The left cup is looked up again on each tick; only the left probe's values are
            // displayed, apart from the clock sync counts below.
            IKwEarCup* cup = ikw_p->m_ikeLeft.m_ik.m_rc.m_rv.cup;
            // Formatted to three decimals, so an admittance of 0.02738 shows as "0.027"; the
            // format uses the current culture's decimal separator.
            tb_left_mag.Text = cup->Admittance().ToString("0.000");
            tb_left_ang.Text = cup->AdmittancePhase().ToString("0.0");
            // A nonzero ArtificialEar flag selects ArtEcv instead of Volume; either way two
            // decimals are shown, so 1.236 appears as "1.24".
            tb_left_volume.Text = (cup->ArtificialEar != 0 ? cup->ArtEcv : cup->Volume).ToString("0.00");
            tb_pressure_kPa.Text = cup->Ambient.ToString("0.0");
            tb_temperature_C.Text = cup->Temperature.ToString("0.0");
            // The "0" format rounds to a whole percent, so 22.9 shows as "23".
            tb_relative_humidity.Text = cup->Humidity.ToString("0");
            // Left count first, then right, for example "5 / 4"; string concatenation turns the
            // counts into text.
            labelClkSyncVal.Text = ikw_p->m_ikeLeft.m_ik.m_rc.m_rv.clock_sync_count + " / " + ikw_p->m_ikeRight.m_ik.m_rc.m_rv.clock_sync_count;
        }

        /// <summary>
        /// Each handler in this group sends the same flag to both probes: left first, then right.
        /// </summary>
        private void OnClickEnableSweepFastEdges(object sender, EventArgs e)
        {
            // If the left call throws, the exception leaves the handler before the right probe is
            // told, so the two sides can end up with different settings; the same holds for every
            // paired handler below.
            ikw_p->m_ikeLeft.m_ik.m_rc.m_rv.EnableSweepFastEdges(true);
            ikw_p->m_ikeRight.m_ik.m_rc.m_rv.EnableSweepFastEdges(true);
        }

        private void OnClickDisableSweepFastEdges(object sender, EventArgs e)
        {
            // Mirrors the enable handler with false; pressing it twice sends false twice, because
            // no state is kept here.
            ikw_p->m_ikeLeft.m_ik.m_rc.m_rv.EnableSweepFastEdges(false);
            ikw_p->m_ikeRight.m_ik.m_rc.m_rv.EnableSweepFastEdges(false);
        }
        private void OnClickEnableSweepStartClockSync(object sender, EventArgs e)
        {
            // Sets the same flag on both probes; the disable handler below differs only in passing
            // false.
            ikw_p->m_ikeLeft.m_ik.m_rc.m_rv.EnableSweepStartClockSynch(true);
            ikw_p->m_ikeRight.m_ik.m_rc.m_rv.EnableSweepStartClockSynch(true);
        }

        private void OnClickDisableSweepStartClockSync(object sender, EventArgs e)
        {
            ikw_p->m_ikeLeft.m_ik.m_rc.m_rv.EnableSweepStartClockSynch(false);
            ikw_p->m_ikeRight.m_ik.m_rc.m_rv.EnableSweepStartClockSynch(false);
        }

        /// <summary>
        /// Shared by numKp, numKi and numPWM, so a change to any one of them resends all three.
        /// With the defaults this is kp 8, ki 2 and pwm 300. The byte and UInt16 casts fit because
        /// the boxes are bounded, PWM at 1023.
        /// </summary>
        private void OnFastEdgeControlParametersChanged(object sender, EventArgs e)
        {
            byte kp = (byte)numKp.Value;
            byte ki = (byte)numKi.Value;
            // Cast to UInt16 because PWM can reach 1023, which does not fit in a byte; stepping by
            // 10 from the default 300 gives 310, then 320, and so on.
            UInt16 pwm = (UInt16)numPWM.Value;
            ikw_p->m_ikeLeft.m_ik.m_rc.m_rv.SetEdgeControlParams(kp, ki, pwm);
            // The right probe receives exactly the same three values as the left, computed once
            // above.
            ikw_p->m_ikeRight.m_ik.m_rc.m_rv.SetEdgeControlParams(kp, ki, pwm);
        }

        /// <summary>
        /// The three speed buttons differ only in the SweepRate value they pass to both probes.
        /// </summary>
        private void OnClickSetFastEdge600(object sender, EventArgs e)
        {
            // Sends the enum value, not a number from any box, so this button always selects the
            // 600 setting on both sides.
            ikw_p->m_ikeLeft.m_ik.m_rc.m_rv.SetFastEdgeSpeed(SweepRate.e_FAST_EDGE_600);
            ikw_p->m_ikeRight.m_ik.m_rc.m_rv.SetFastEdgeSpeed(SweepRate.e_FAST_EDGE_600); 
        }

        private void OnClickSetFastEdge400(object sender, EventArgs e)
        {
            ikw_p->m_ikeLeft.m_ik.m_rc.m_rv.SetFastEdgeSpeed(SweepRate.e_FAST_EDGE_400);
            ikw_p->m_ikeRight.m_ik.m_rc.m_rv.SetFastEdgeSpeed(SweepRate.e_FAST_EDGE_400); 
        }

        private void OnClickFastEdge200(object sender, EventArgs e)
        {
            ikw_p->m_ikeLeft.m_ik.m_rc.m_rv.SetFastEdgeSpeed(SweepRate.e_FAST_EDGE_200);
            ikw_p->m_ikeRight.m_ik.m_rc.m_rv.SetFastEdgeSpeed(SweepRate.e_FAST_EDGE_200); 
        }
        private void OnClickPC_CLOCK_SYNC(object sender, EventArgs e)
        {
            // Both probes receive the command, left first; the Start Clock Sync buttons differ
            // because each targets one side.
            ikw_p->m_ikeLeft.m_ik.m_rc.m_rv.PC_CLOCK_SYNC();
            ikw_p->m_ikeRight.m_ik.m_rc.m_rv.PC_CLOCK_SYNC(); 
        }

        private void OnClickPC_CANCEL_SWEEP(object sender, EventArgs e)
        {
            // Cancels the sweep on both probes; PC_CANCEL_OPERATION has its own button and handler
            // further down.
            ikw_p->m_ikeLeft.m_ik.m_rc.m_rv.PC_CANCEL_SWEEP();
            ikw_p->m_ikeRight.m_ik.m_rc.m_rv.PC_CANCEL_SWEEP(); 
        }

        /// <summary>
        /// Both pressurize buttons read numPressurizeOnce in daPa; for example, 200 becomes 200.0
        /// and goes to both probes.
        /// </summary>
        private void OnClickPC_PRESSURIZE_TPP(object sender, EventArgs e)
        {
            double value = (double)numPressurizeOnce.Value;
            ikw_p->m_ikeLeft.m_ik.m_rc.m_rv.PC_PRESSURIZE_TPP(value);
            ikw_p->m_ikeRight.m_ik.m_rc.m_rv.PC_PRESSURIZE_TPP(value); 
        }

        /// <summary>
        /// Fires on every step of the box, so moving from 10 to 12 sends two commands, 11 and then
        /// 12.
        /// </summary>
        private void OnPC_SET_ROTATION_SPEED(object sender, EventArgs e)
        {
            // The explicit cast to uint cannot wrap here, because the box never goes below 0 or
            // above 20.
            uint speed = (UInt32)numRotationSpeed.Value;
            ikw_p->m_ikeLeft.m_ik.m_rc.m_rv.PC_SET_ROTATION_SPEED(speed);
            ikw_p->m_ikeRight.m_ik.m_rc.m_rv.PC_SET_ROTATION_SPEED(speed);
        }

        /// <summary>
        /// Starts clock sync on the left probe only; the right probe has its own button and
        /// handler.
        /// </summary>
        private void OnClickStartClockSyncL(object sender, EventArgs e)
        {
            ikw_p->m_ikeLeft.m_ik.m_rc.m_rv.StartClockSync();
        }

        /// <summary>
        /// Right-side twin of OnClickStartClockSyncL, wired to button2.
        /// </summary>
        private void OnClickStartClockSyncR(object sender, EventArgs e)
        {
            ikw_p->m_ikeRight.m_ik.m_rc.m_rv.StartClockSync();
        }
        private void OnButtonRightPrate(object sender, EventArgs e)
        {
            ikw_p->m_ikeRight.m_ik.m_rc.m_rv.MicPressureCal();
        }
        private void OnButtonAudioSyncTestEnable(object sender, EventArgs e)
        {
            // Enable and Disable are separate buttons passing true and false; the panel keeps no
            // record of which was pressed last.
            ikw_p->m_ikeLeft.m_ik.m_rc.m_rv.PC_ENABLE_AUDIO_SYNC_TEST(true);
            ikw_p->m_ikeRight.m_ik.m_rc.m_rv.PC_ENABLE_AUDIO_SYNC_TEST(true);
        }
        private void OnButtonAudioSyncTestDisable(object sender, EventArgs e)
        {
            ikw_p->m_ikeLeft.m_ik.m_rc.m_rv.PC_ENABLE_AUDIO_SYNC_TEST(false);
            ikw_p->m_ikeRight.m_ik.m_rc.m_rv.PC_ENABLE_AUDIO_SYNC_TEST(false);
        }
        private void OnMicPsens(object sender, EventArgs e)
        {
        }
        private void OnClick_PC_PRESSURIZE_TPP_CONTINUE(object sender, EventArgs e)
        {
            // Reads the same numPressurizeOnce box as the PC_PRESSURIZE_TPP handler, so both
            // buttons send whatever pressure it shows and differ only in the method called.
            double value = (double)numPressurizeOnce.Value;
            ikw_p->m_ikeLeft.m_ik.m_rc.m_rv.PC_PRESSURIZE_TPP_CONT(value);
            ikw_p->m_ikeRight.m_ik.m_rc.m_rv.PC_PRESSURIZE_TPP_CONT(value);
        }
        /// <summary>
        /// Sends on every ValueChanged, so stepping through values sends each intermediate set
        /// point, within -600 to 600.
        /// </summary>
        private void OnPC_PRESSURE_SET_POINT(object sender, EventArgs e)
        {
            // The decimal is converted to double before sending; the default 200 would arrive as
            // 200.0, but only once the value has changed.
            double pg = (double)numUpDwnPressureSetPoint.Value;
            ikw_p->m_ikeLeft.m_ik.m_rc.m_rv.PC_PRESSURE_SET_POINT(pg);
            ikw_p->m_ikeRight.m_ik.m_rc.m_rv.PC_PRESSURE_SET_POINT(pg);
        }
        private void OnPC_CANCEL_OPERATION(object sender, EventArgs e)
        {
            // Goes to both probes, left first, like the sweep cancel command.
            ikw_p->m_ikeLeft.m_ik.m_rc.m_rv.PC_CANCEL_OPERATION();
            ikw_p->m_ikeRight.m_ik.m_rc.m_rv.PC_CANCEL_OPERATION();
        }
        /// <summary>
        /// Mic pressure calibration runs per side, each from its own button.
        /// </summary>
        private void OnButtonRightMicPressureCal(object sender, EventArgs e)
        {
            ikw_p->m_ikeRight.m_ik.m_rc.m_rv.MicPressureCal();
        }
        private void OnButtonLeftMicPressureCal(object sender, EventArgs e)
        {
            ikw_p->m_ikeLeft.m_ik.m_rc.m_rv.MicPressureCal();
        }
        /// <summary>
        /// The check box starts checked, but nothing is sent until the user toggles it.
        /// </summary>
        private void OnMicPressureCompensationEnabled(object sender, EventArgs e)
        {
            // Checked already holds the new state when CheckedChanged fires, so unchecking the box
            // sends false to both probes.
            bool enabled = checkBoxMicPressCompEnabled.Checked;
            ikw_p->m_ikeLeft.m_ik.m_rc.m_rv.MicPressureCompensationEnabled(enabled);
            ikw_p->m_ikeRight.m_ik.m_rc.m_rv.MicPressureCompensationEnabled(enabled);
        }
        private void OnTrackBarPressure(object sender, EventArgs e)
        {
            ikw_p->m_ikeLeft.m_ik.m_rc.m_rv.PC_PRESSURIZE_TPP_CONT(trackBar1.Value);
        }
        /// <summary>
        /// The control allows whole numbers from 1 to 50, so the conversion to int gives that same
        /// integer, for example 14.
        /// </summary>
        private void OnPC_SET_PRATE_ERROR_FACTOR(object sender, EventArgs e)
        {
            int new_err = Convert.ToInt32(num_PrateErrorFactor.Value);
            ikw_p->m_ikeLeft.m_ik.m_rc.m_rv.PC_SET_PRATE_ERROR_FACTOR(new_err);
            ikw_p->m_ikeRight.m_ik.m_rc.m_rv.PC_SET_PRATE_ERROR_FACTOR(new_err);
        }
        private void OnButCalReflexLatency(object sender, EventArgs e)
        {
            // Uses m_reflex directly rather than a per-side chain, so one click makes a single
            // calibration call.
            ikw_p->m_reflex.ReflexTesterCalibration();
        }
        /// <summary>
        /// Shared by all five reflex check boxes, so whichever one changes, the full configuration
        /// is rebuilt from every box and resent.
        /// </summary>
        private void OnCB_Reflexes(object sender, EventArgs e)
        {
			// With the designer defaults the flags are BPF 1, wavelet 1, pulsed 1 and calibration
			// 0, which gives ReflexTesterConfigure(false, true, true, true).
			byte mic_audio_BPF_enabled = cb_mic_audio_BPF.Checked ? (byte)1 : (byte)0;
			byte wavelet_enabled = cb_reflex_wavelet.Checked ? (byte)1 : (byte)0;
			byte pulsed_stimulus = cb_reflex_pulsed_stimulus.Checked ? (byte)1 : (byte)0;
			byte calibration_comp = cb_reflex_calibration.Checked ? (byte)1 : (byte)0;
			// Arguments are in the order calibration, pulsed stimulus, wavelet, audio BPF; the
			// byte flags are turned back into bools here.
			ikw_p->m_reflex.ReflexTesterConfigure(calibration_comp != 0, pulsed_stimulus != 0, wavelet_enabled != 0, mic_audio_BPF_enabled != 0);
			// This box starts unchecked, so the follow-up call passes false unless the user ticks
			// Steady Stimulus Only.
			byte steady_stimulus_only = cb_reflex_steady_stimulus_only.Checked ? (byte)1 : (byte)0;
			// Steady-stimulus-only goes out as a separate call after the main configuration.
			ikw_p->m_reflex.EA3pt_steady_stim_only(steady_stimulus_only != 0);
        }
        /// <summary>
        /// Acts on the left probe only; no right-side counterpart is wired in this panel.
        /// </summary>
        private void OnCalLeftControlParams(object sender, EventArgs e)
        {
            // Wired to button3, labeled Cal Left Control Params; the call takes no arguments, so
            // nothing else on the panel affects it.
            ikw_p->m_ikeLeft.m_ik.m_rc.m_rv.PC_CAL_LEFT_CONTROL_PARAMS();
        }
    }
}
