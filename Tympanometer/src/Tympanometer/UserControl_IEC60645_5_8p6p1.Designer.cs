namespace Tympanometer
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.ExceptionServices;
    using System.Windows.Forms;

    public partial class UserControl_IEC60645_5_8p6p1 : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.Button buttonRun;
        private System.Windows.Forms.Timer  timerUpdate;
        private System.Windows.Forms.GroupBox groupBoxLeftResult;
        private System.Windows.Forms.GroupBox groupBoxRightResult;
        private System.Windows.Forms.TextBox textBoxLeftResult;
        private System.Windows.Forms.TextBox textBoxRightResult;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxLeftEquivVolRange;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxRightEquivVolRange;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBoxCavity;
        private System.Windows.Forms.RadioButton radioButton5p0cc;
        private System.Windows.Forms.RadioButton radioButton2p0cc;
        private System.Windows.Forms.RadioButton radioButton0p5cc;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxAllowedVolumeRange;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tb_right_max_vol_error;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tb_left_max_vol_error;
        private System.ComponentModel.IContainer components;
        private FormTymp m_form_tymp;
        private unsafe IEC60645_5_8p6p1 * m_test_result_p;

        public unsafe UserControl_IEC60645_5_8p6p1(FormTymp form_tymp, bool pump_test_mode)
        {
            this.m_test_result_p = null;
            bool constructed = false;
            try
            {
                this.InitializeComponent();
                this.m_form_tymp         = form_tymp;
                this.timerUpdate.Enabled = true;
                if (pump_test_mode)
                {
                    this.radioButton2p0cc.Checked = true;
                    this.groupBoxCavity.Enabled = false;
                }
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
            return;
        }

        private unsafe void ReleaseResources()
        {
            if (this.components != null)
            {
                IContainer local = this.components;
                if (local != null)
                {
                    local.Dispose();
                }
            }
            Module1.delete((void*)this.m_test_result_p, 88u);
            this.m_test_result_p = null;
            KudSPI_UDU_wav_DLL.ikw_finish((KudSPI_UDU_wav_DLL.ICyvoVia*)this.m_ikw_p, 1);
            this.m_ikw_p = null;
            return;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.buttonRun = new System.Windows.Forms.Button();
            this.timerUpdate = new System.Windows.Forms.Timer(this.components);
            this.groupBoxLeftResult = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxLeftEquivVolRange = new System.Windows.Forms.TextBox();
            this.textBoxLeftResult = new System.Windows.Forms.TextBox();
            this.groupBoxRightResult = new System.Windows.Forms.GroupBox();
            this.tb_right_max_vol_error = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxRightEquivVolRange = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxRightResult = new System.Windows.Forms.TextBox();
            this.groupBoxCavity = new System.Windows.Forms.GroupBox();
            this.radioButton5p0cc = new System.Windows.Forms.RadioButton();
            this.radioButton2p0cc = new System.Windows.Forms.RadioButton();
            this.radioButton0p5cc = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxAllowedVolumeRange = new System.Windows.Forms.TextBox();
            this.tb_left_max_vol_error = new System.Windows.Forms.TextBox();
            this.groupBoxLeftResult.SuspendLayout();
            this.groupBoxRightResult.SuspendLayout();
            this.groupBoxCavity.SuspendLayout();
            base.SuspendLayout();
            this.buttonRun.Location                                    = new System.Drawing.Point(3, 0x19);
            this.buttonRun.Name                                        = "buttonRun";
            this.buttonRun.Size = new System.Drawing.Size(0x9f, 0x17);
            this.buttonRun.TabIndex         = 0;
            this.buttonRun.Text                                           = "Run IEC 60645-5 5.1.5 / 8.6.1";
            this.buttonRun.UseVisualStyleBackColor = true;
            this.buttonRun.Click += new System.EventHandler(this.OnButtonClick);
            this.timerUpdate.Interval                              = 500;
            this.timerUpdate.Tick += new System.EventHandler(this.OnTimerUpdateTick);
            this.groupBoxLeftResult.Controls.Add(this.label6);
            this.groupBoxLeftResult.Controls.Add(this.label3);
            this.groupBoxLeftResult.Controls.Add(this.label1);
            this.groupBoxLeftResult.Controls.Add(this.textBoxLeftEquivVolRange);
            this.groupBoxLeftResult.Controls.Add(this.textBoxLeftResult);
            this.groupBoxLeftResult.Location = new System.Drawing.Point(0x114, 3);
            this.groupBoxLeftResult.Name                               = "groupBoxLeftResult";
            this.groupBoxLeftResult.Size = new System.Drawing.Size(0xf0, 0x6a);
            this.groupBoxLeftResult.TabIndex      = 1;
            this.groupBoxLeftResult.TabStop       = false;
            this.groupBoxLeftResult.Text          = "Left Result";
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(0x6d, 0x3b);
            this.label6.Name                                           = "label6";
            this.label6.Size = new System.Drawing.Size(0x76, 13);
            this.label6.TabIndex = 5;
            this.label6.Text                                           = "Max Volume error [cm3]";
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(0x6d, 0x10);
            this.label3.Name                                           = "label3";
            this.label3.Size = new System.Drawing.Size(130, 13);
            this.label3.TabIndex = 3;
            this.label3.Text                                        = "Equivalent Volume Range";
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 0x10);
            this.label1.Name                                           = "label1";
            this.label1.Size = new System.Drawing.Size(0x33, 13);
            this.label1.TabIndex = 2;
            this.label1.Text                                              = "Pass/Fail";
            this.textBoxLeftEquivVolRange.Location = new System.Drawing.Point(0x70, 0x23);
            this.textBoxLeftEquivVolRange.Name                         = "textBoxLeftEquivVolRange";
            this.textBoxLeftEquivVolRange.ReadOnly = true;
            this.textBoxLeftEquivVolRange.Size = new System.Drawing.Size(100, 20);
            this.textBoxLeftEquivVolRange.TabIndex  = 1;
            this.textBoxLeftResult.Location = new System.Drawing.Point(6, 0x23);
            this.textBoxLeftResult.Name                                = "textBoxLeftResult";
            this.textBoxLeftResult.ReadOnly = true;
            this.textBoxLeftResult.Size = new System.Drawing.Size(100, 20);
            this.textBoxLeftResult.TabIndex         = 0;
            this.groupBoxRightResult.Controls.Add(this.tb_right_max_vol_error);
            this.groupBoxRightResult.Controls.Add(this.label7);
            this.groupBoxRightResult.Controls.Add(this.label4);
            this.groupBoxRightResult.Controls.Add(this.textBoxRightEquivVolRange);
            this.groupBoxRightResult.Controls.Add(this.label2);
            this.groupBoxRightResult.Controls.Add(this.textBoxRightResult);
            this.groupBoxRightResult.Location = new System.Drawing.Point(0x20a, 3);
            this.groupBoxRightResult.Name                              = "groupBoxRightResult";
            this.groupBoxRightResult.Size = new System.Drawing.Size(0xf1, 0x6a);
            this.groupBoxRightResult.TabIndex     = 2;
            this.groupBoxRightResult.TabStop      = false;
            this.groupBoxRightResult.Text         = "Right Result";
            this.tb_right_max_vol_error.Location = new System.Drawing.Point(0x70, 0x4e);
            this.tb_right_max_vol_error.Name                  = "tb_right_max_vol_error";
            this.tb_right_max_vol_error.ReadOnly = true;
            this.tb_right_max_vol_error.Size = new System.Drawing.Size(100, 20);
            this.tb_right_max_vol_error.TabIndex                       = 6;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(0x6d, 0x3e);
            this.label7.Name                                           = "label7";
            this.label7.Size = new System.Drawing.Size(0x76, 13);
            this.label7.TabIndex = 7;
            this.label7.Text                                           = "Max Volume error [cm3]";
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(0x6d, 0x10);
            this.label4.Name                                           = "label4";
            this.label4.Size = new System.Drawing.Size(130, 13);
            this.label4.TabIndex = 5;
            this.label4.Text                                        = "Equivalent Volume Range";
            this.textBoxRightEquivVolRange.Location = new System.Drawing.Point(0x70, 0x23);
            this.textBoxRightEquivVolRange.Name                        = "textBoxRightEquivVolRange";
            this.textBoxRightEquivVolRange.ReadOnly = true;
            this.textBoxRightEquivVolRange.Size = new System.Drawing.Size(100, 20);
            this.textBoxRightEquivVolRange.TabIndex = 4;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 0x10);
            this.label2.Name                                           = "label2";
            this.label2.Size = new System.Drawing.Size(0x33, 13);
            this.label2.TabIndex = 3;
            this.label2.Text                                              = "Pass/Fail";
            this.textBoxRightResult.Location = new System.Drawing.Point(6, 0x23);
            this.textBoxRightResult.Name                               = "textBoxRightResult";
            this.textBoxRightResult.ReadOnly = true;
            this.textBoxRightResult.Size = new System.Drawing.Size(100, 20);
            this.textBoxRightResult.TabIndex        = 1;
            this.groupBoxCavity.Controls.Add(this.radioButton5p0cc);
            this.groupBoxCavity.Controls.Add(this.radioButton2p0cc);
            this.groupBoxCavity.Controls.Add(this.radioButton0p5cc);
            this.groupBoxCavity.Location = new System.Drawing.Point(0xa8, 3);
            this.groupBoxCavity.Name                                   = "groupBoxCavity";
            this.groupBoxCavity.Size = new System.Drawing.Size(0x66, 0x59);
            this.groupBoxCavity.TabIndex          = 3;
            this.groupBoxCavity.TabStop           = false;
            this.groupBoxCavity.Text              = "Test Cavity";
            this.radioButton5p0cc.AutoSize = true;
            this.radioButton5p0cc.Location = new System.Drawing.Point(6, 0x41);
            this.radioButton5p0cc.Name                                 = "radioButton5p0cc";
            this.radioButton5p0cc.Size = new System.Drawing.Size(0x36, 0x11);
            this.radioButton5p0cc.TabIndex = 2;
            this.radioButton5p0cc.TabStop = true;
            this.radioButton5p0cc.Text                              = "5 cm3";
            this.radioButton5p0cc.UseVisualStyleBackColor = true;
            this.radioButton2p0cc.AutoSize = true;
            this.radioButton2p0cc.Location = new System.Drawing.Point(6, 0x2a);
            this.radioButton2p0cc.Name                                 = "radioButton2p0cc";
            this.radioButton2p0cc.Size = new System.Drawing.Size(0x36, 0x11);
            this.radioButton2p0cc.TabIndex = 1;
            this.radioButton2p0cc.TabStop = true;
            this.radioButton2p0cc.Text                              = "2 cm3";
            this.radioButton2p0cc.UseVisualStyleBackColor = true;
            this.radioButton0p5cc.AutoSize = true;
            this.radioButton0p5cc.Checked = true;
            this.radioButton0p5cc.Location = new System.Drawing.Point(7, 0x13);
            this.radioButton0p5cc.Name                                 = "radioButton0p5cc";
            this.radioButton0p5cc.Size = new System.Drawing.Size(0x3f, 0x11);
            this.radioButton0p5cc.TabIndex = 0;
            this.radioButton0p5cc.TabStop = true;
            this.radioButton0p5cc.Text                              = "0.5 cm3";
            this.radioButton0p5cc.UseVisualStyleBackColor = true;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(0x1a, 0x38);
            this.label5.Name                                           = "label5";
            this.label5.Size = new System.Drawing.Size(0x75, 13);
            this.label5.TabIndex = 5;
            this.label5.Text                                           = "Allowed Volume Range";
            this.textBoxAllowedVolumeRange.Location = new System.Drawing.Point(0x1d, 0x51);
            this.textBoxAllowedVolumeRange.Name                        = "textBoxAllowedVolumeRange";
            this.textBoxAllowedVolumeRange.ReadOnly = true;
            this.textBoxAllowedVolumeRange.Size = new System.Drawing.Size(100, 20);
            this.textBoxAllowedVolumeRange.TabIndex = 4;
            this.tb_left_max_vol_error.Location = new System.Drawing.Point(0x184, 0x51);
            this.tb_left_max_vol_error.Name                            = "tb_left_max_vol_error";
            this.tb_left_max_vol_error.ReadOnly = true;
            this.tb_left_max_vol_error.Size = new System.Drawing.Size(100, 20);
            this.tb_left_max_vol_error.TabIndex     = 4;
            this.AutoScaleDimensions                        = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode                              = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tb_left_max_vol_error);
            this.Controls.Add(this.textBoxAllowedVolumeRange);
            this.Controls.Add(this.groupBoxCavity);
            this.Controls.Add(this.groupBoxRightResult);
            this.Controls.Add(this.groupBoxLeftResult);
            this.Controls.Add(this.buttonRun);
            this.MinimumSize                                                     = new System.Drawing.Size(0x305, 0x73);
            this.Name                                                       = "UserControl_IEC60645_5_8p6p1";
            this.Size                                                            = new System.Drawing.Size(0x305, 0x73);
            this.groupBoxLeftResult.ResumeLayout(false);
            this.groupBoxLeftResult.PerformLayout();
            this.groupBoxRightResult.ResumeLayout(false);
            this.groupBoxRightResult.PerformLayout();
            this.groupBoxCavity.ResumeLayout(false);
            this.groupBoxCavity.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
            return;
        }

        /// <summary>The screen's own device handle from the device library; given back in ReleaseResources.</summary>
        private unsafe ICyvoVia* m_ikw_p = (ICyvoVia*)KudSPI_UDU_wav_DLL.ikw_init();

        /// <summary>The cavity the probes are in (cm3), from the cavity buttons.</summary>
        private double SelectedCavity
        {
            get { return this.radioButton0p5cc.Checked ? 0.5 : this.radioButton2p0cc.Checked ? 2.0 : 5.0; }
        }

        /// <summary>The pump test (5.1.5 dynamic, 8.6.1) sweeps the pressure; the static test holds it at ambient.</summary>
        private bool PumpTestMode
        {
            get { return !this.groupBoxCavity.Enabled; }
        }

        /// <summary>Allowed error of the equivalent volume: ±5 % or ±0.1 cm3, whichever is larger.</summary>
        public static double AllowedVolumeError(double nominal_cm3)
        {
            return Math.Max(0.1, 0.05 * nominal_cm3);
        }

        private int m_static_samples;

        /// <summary>
        /// Starts the test of both sides: a sweep from +200 to -400 daPa in the pump test, else
        /// readings at ambient pressure; the timer collects the equivalent volumes.
        /// </summary>
        private unsafe void OnButtonClick(object sender, EventArgs e)
        {
            if (this.m_test_result_p == null)
            {
                this.m_test_result_p = IEC60645_5_8p6p1.Create();
            }
            IEC60645_5_8p6p1* r = this.m_test_result_p;
            r->nominal_cm3 = SelectedCavity;
            r->min_left = r->min_right = double.MaxValue;
            r->max_left = r->max_right = double.MinValue;
            r->result_left = r->result_right = TestResult.NotTested;
            r->running = 1;
            m_static_samples = 0;
            foreach (KwSide side in new KwSide[] { KwSide.Left, KwSide.Right })
            {
                IKwEarCup* cup = Module1.EarCup(this.m_ikw_p, side);
                if (PumpTestMode)
                    cup->StartSweep(200, -400, 200);
                else
                    cup->OpenValve();
            }
            this.textBoxAllowedVolumeRange.Text = (r->nominal_cm3 - AllowedVolumeError(r->nominal_cm3)).ToString("0.00") + " - " + (r->nominal_cm3 + AllowedVolumeError(r->nominal_cm3)).ToString("0.00");
            this.buttonRun.Enabled = false;
        }

        private unsafe void OnTimerUpdateTick(object sender, EventArgs e)
        {
            IEC60645_5_8p6p1* r = this.m_test_result_p;
            if (r == null)
            {
                UpdateTextBox(this.textBoxLeftResult, TestResult.NotTested);
                UpdateTextBox(this.textBoxRightResult, TestResult.NotTested);
                return;
            }
            if (r->running != 0)
            {
                bool done = r->Sample(Module1.EarCup(this.m_ikw_p, KwSide.Left), KwSide.Left) & r->Sample(Module1.EarCup(this.m_ikw_p, KwSide.Right), KwSide.Right);
                if (!PumpTestMode)
                {
                    done = ++m_static_samples >= 4;
                }
                if (done)
                {
                    r->Finish(AllowedVolumeError(r->nominal_cm3));
                    this.buttonRun.Enabled = true;
                }
            }
            if (r->max_left >= r->min_left)
            {
                this.textBoxLeftEquivVolRange.Text = r->min_left.ToString("0.00") + " - " + r->max_left.ToString("0.00");
                this.tb_left_max_vol_error.Text = r->max_error_left.ToString("0.00");
            }
            if (r->max_right >= r->min_right)
            {
                this.textBoxRightEquivVolRange.Text = r->min_right.ToString("0.00") + " - " + r->max_right.ToString("0.00");
                this.tb_right_max_vol_error.Text = r->max_error_right.ToString("0.00");
            }
            UpdateTextBox(this.textBoxLeftResult, r->result_left);
            UpdateTextBox(this.textBoxRightResult, r->result_right);
        }

        private void UpdateTextBox(TextBox pass_fail_text_box, TestResult test_result)
        {
            if (test_result == TestResult.Fail)
            {
                pass_fail_text_box.Text      = "Fail";
                Color color = Color.Red;
                pass_fail_text_box.BackColor = color;
            }
            else if (test_result == TestResult.NotTested)
            {
                pass_fail_text_box.Text      = "Not Tested";
                Color color2 = Color.SlateGray;
                pass_fail_text_box.BackColor = color2;
            }
            else if (test_result == TestResult.Pass)
            {
                pass_fail_text_box.Text      = "Pass";
                Color color3 = Color.Green;
                pass_fail_text_box.BackColor = color3;
            }
            return;
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.ReleaseResources();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
            return;
        }
    }
}
