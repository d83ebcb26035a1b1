/*
 * Panel that holds a native instrument pointer from its creator and sends ear-side commands
 * through it. The constructor stores the pointer before building the designer controls, and
 * disposes the base control if building throws. The pressure checkbox pushes its state to the
 * right and left entries in turn, and the Test button sends a both-sides control record and then
 * applies it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Data;
using System.Windows.Forms.DataVisualization.Charting;


namespace Tympanometer
{ 
    public partial class SubUC_MicMeasurements : UserControl
    {
        /// <summary>
        /// The caller supplies this pointer and Dispose never frees it. Every handler dereferences
        /// it, so it must stay valid while the control can raise events.
        /// </summary>
        private unsafe ICyvoVia* m_ikw_p;

        public unsafe SubUC_MicMeasurements(ICyvoVia* ikw_p)
        {
            m_ikw_p = null;

            // Stays false if InitializeComponent throws, which makes the finally block clean up;
            // the exception still propagates.
            bool sucess = false;
            try
            {
                m_ikw_p = ikw_p;
                InitializeComponent();
                sucess = true;
            }
            finally
            {
                if (!sucess)
                {
                  // Some stuff may already be initialized within InitializeComponent(),
                  //    so clean it up
                  base.Dispose(true);
                }
            }
        }

        // -----------------------------------------

        private void DisposeComponents()
        {
            if (components != null)
            {
                components.Dispose();
            }
        }

        // -----------------------------------------

        // Control pressure in ear canal
        private unsafe void OnPressureComp(object sender, EventArgs e)
        {
            bool sel;
            if (cb_pressure_comp.Checked == true)
            {
                sel = true;
            }
            else
            {
                sel = false;
            }

            // Right and left always receive the same value. Checked is set true before the handler
            // is attached, so nothing is sent at construction; the first call happens on the
            // user's first toggle.
            Module1.cSetPC(Module1.cvec(m_ikw_p->r_p), sel);
            Module1.cSetPC(Module1.cvec(m_ikw_p->l_p), sel);
        }

        // -----------------------------------------

        string format_double(double d, int n_decimals)
        {
           string format = "";

           // With n_decimals 2, the format becomes "{0:0.00}", so 3.14159 yields "3.14" in the
           // current culture's notation.
           format = "{0:0.";
           for (int ii = 0; ii != n_decimals; ii++)
           {
              format = format + "0";
           }
           format = format + "}";

           string result = String.Format(format, d);

           return result;
        }

        // -----------------------------------------
        private unsafe void OnTest(object sender, EventArgs e)
        {
            // The side goes into the control record first, then ctlset applies that record, so the
            // order matters.
            Module1.ctl2dev(Module1.cctl(m_ikw_p->c_p), KwSide.KW_SIDE_BOTH);
            Module1.ctlset(Module1.cctl(m_ikw_p->c_p));
        }

        // -----------------------------------------

        /// <summary>
        /// Averages num_N readings of one probe's microphone and writes them to its column of the
        /// grid: pressure, admittance, microphone level of the probe tone and the volume in front
        /// of the probe.
        /// </summary>
        private unsafe void measureProbe(IKwEarCup* cup, int column)
        {
            string[] fields = { "Pressure (daPa)", "Admittance (mmho)", "Mic level (dB SPL)", "Volume (cm3)" };
            while (dg.Rows.Count < fields.Length + (dg.AllowUserToAddRows ? 1 : 0))
            {
                dg.Rows.Add();
            }
            int n = Math.Max(1, (int)num_N.Value);
            double[] sums = new double[fields.Length];
            for (int i = 0; i < n; i++)
            {
                sums[0] += cup->GaugeReading();
                sums[1] += cup->Admittance();
                sums[2] += cup->MicLevel(226, 85);
                sums[3] += cup->ArtificialEar != 0 ? cup->ArtEcv : cup->Volume;
            }
            for (int f = 0; f < fields.Length; f++)
            {
                dg.Rows[f].Cells[0].Value = fields[f];
                dg.Rows[f].Cells[column].Value = format_double(sums[f] / n, 2);
            }
        }

        // The run buttons are latching: a measurement runs when one is pressed in, and the button
        // comes out again when it is done.
        private unsafe void OnButtonMicLeft(object sender, EventArgs e)
        {
            if (!but_run_left.Checked)
            {
                return;
            }
            measureProbe((IKwEarCup*)m_ikw_p->l_p, 1);
            but_run_left.Checked = false;
        }

        private unsafe void OnButtonMicRight(object sender, EventArgs e)
        {
            if (!but_run_right.Checked)
            {
                return;
            }
            measureProbe((IKwEarCup*)m_ikw_p->r_p, 2);
            but_run_right.Checked = false;
        }

        // -----------------------

        protected override void Dispose(bool disposing)
        {
           if (disposing)
           {
              // The finally block makes sure the base control is disposed even if releasing
              // components throws.
              try
              {
                 DisposeComponents();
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
        }

        private void InitializeComponent() {
      this.cb_pressure_comp = new System.Windows.Forms.CheckBox();
      this.label1 = new System.Windows.Forms.Label();
      this.num_N = new System.Windows.Forms.NumericUpDown();
      this.but_run_right = new System.Windows.Forms.CheckBox();
      this.but_run_left = new System.Windows.Forms.CheckBox();
      this.but_test = new System.Windows.Forms.Button();
      this.dg = new System.Windows.Forms.DataGridView();
      this.Field = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.LeftValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      ((System.ComponentModel.ISupportInitialize)(this.num_N)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
      this.SuspendLayout();
      // 
      // cb_pressure_comp
      // 
      this.cb_pressure_comp.AutoSize = true;
      this.cb_pressure_comp.Checked = true;
      this.cb_pressure_comp.CheckState = System.Windows.Forms.CheckState.Checked;
      this.cb_pressure_comp.Location = new System.Drawing.Point(43, 400);
      this.cb_pressure_comp.Name = "cb_pressure_comp";
      this.cb_pressure_comp.Size = new System.Drawing.Size(97, 17);
      this.cb_pressure_comp.TabIndex = 56;
      this.cb_pressure_comp.Text = "Pressure Comp";
      this.cb_pressure_comp.UseVisualStyleBackColor = true;
      this.cb_pressure_comp.CheckedChanged += new System.EventHandler(this.OnPressureComp);
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(20, 19);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(15, 13);
      this.label1.TabIndex = 49;
      this.label1.Text = "N";
      // 
      // num_N
      // 
      this.num_N.Location = new System.Drawing.Point(65, 12);
      this.num_N.Name = "num_N";
      this.num_N.Size = new System.Drawing.Size(120, 20);
      this.num_N.TabIndex = 48;
      this.num_N.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
      // 
      // but_run_right
      // 
      this.but_run_right.Appearance = System.Windows.Forms.Appearance.Button;
      this.but_run_right.AutoSize = true;
      this.but_run_right.Location = new System.Drawing.Point(120, 41);
      this.but_run_right.Name = "but_run_right";
      this.but_run_right.Size = new System.Drawing.Size(65, 23);
      this.but_run_right.TabIndex = 47;
      this.but_run_right.Text = "Run Right";
      this.but_run_right.UseVisualStyleBackColor = true;
      this.but_run_right.CheckedChanged += new System.EventHandler(this.OnButtonMicRight);
      // 
      // but_run_left
      // 
      this.but_run_left.Appearance = System.Windows.Forms.Appearance.Button;
      this.but_run_left.AutoSize = true;
      this.but_run_left.Location = new System.Drawing.Point(43, 41);
      this.but_run_left.Name = "but_run_left";
      this.but_run_left.Size = new System.Drawing.Size(58, 23);
      this.but_run_left.TabIndex = 46;
      this.but_run_left.Text = "Run Left";
      this.but_run_left.UseVisualStyleBackColor = true;
      this.but_run_left.CheckedChanged += new System.EventHandler(this.OnButtonMicLeft);
      // 
      // but_test
      // 
      this.but_test.Location = new System.Drawing.Point(146, 394);
      this.but_test.Name = "but_test";
      this.but_test.Size = new System.Drawing.Size(75, 23);
      this.but_test.TabIndex = 66;
      this.but_test.Text = "Test";
      this.but_test.UseVisualStyleBackColor = true;
      this.but_test.Click += new System.EventHandler(this.OnTest);
      // 
      // dg
      // 
      this.dg.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
      this.dg.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
      this.dg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dg.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Field,
            this.LeftValue,
            this.Column1});
      this.dg.Location = new System.Drawing.Point(3, 65);
      this.dg.Name = "dg";
      this.dg.ReadOnly = true;
      this.dg.RowHeadersVisible = false;
      this.dg.Size = new System.Drawing.Size(300, 310);
      this.dg.TabIndex = 122;
      // 
      // Field
      // 
      this.Field.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
      this.Field.HeaderText = "Field";
      this.Field.Name = "Field";
      this.Field.ReadOnly = true;
      this.Field.Width = 54;
      // 
      // LeftValue
      // 
      this.LeftValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
      this.LeftValue.HeaderText = "Left Value";
      this.LeftValue.Name = "LeftValue";
      this.LeftValue.ReadOnly = true;
      this.LeftValue.Width = 80;
      // 
      // Column1
      // 
      this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
      this.Column1.HeaderText = "Right Value";
      this.Column1.Name = "Column1";
      this.Column1.ReadOnly = true;
      this.Column1.Width = 87;
      // 
      // SubUC_MicMeasurements
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.dg);
      this.Controls.Add(this.but_test);
      this.Controls.Add(this.cb_pressure_comp);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.num_N);
      this.Controls.Add(this.but_run_right);
      this.Controls.Add(this.but_run_left);
      this.Name = "SubUC_MicMeasurements";
      this.Size = new System.Drawing.Size(314, 420);
      ((System.ComponentModel.ISupportInitialize)(this.num_N)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

   }
      private CheckBox cb_pressure_comp;
      private Label label1;
      private NumericUpDown num_N;
      private CheckBox but_run_right;
      private CheckBox but_run_left;
      private Button but_test;
      private DataGridView dg;
      private DataGridViewTextBoxColumn Field;
      private DataGridViewTextBoxColumn LeftValue;
      private DataGridViewTextBoxColumn Column1;
      private System.ComponentModel.Container components;
   }
}
