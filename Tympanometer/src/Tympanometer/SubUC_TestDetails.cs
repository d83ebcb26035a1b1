/*
 * Shows a Test Details group with drop-down lists for sweep rate, maximum and minimum pressure,
 * sweep direction and test cavity volume, and turns the chosen text into numbers. Every list is
 * DropDownList, so its Text is always one of the fixed entries. The constructor selects each
 * list's first entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Tympanometer
{
    public class SubUC_TestDetails : UserControl
    {
        private GroupBox groupBoxTestDetails;
        private Label label5;
        private ComboBox cb_test_cavity;
        private Label label4;
        private ComboBox cb_sweep_direction;
        private Label label3;
        private Label label2;
        private Label label1;
        private ComboBox cb_max_P;
        private ComboBox cb_min_P;
        private ComboBox cb_sweep_rate;
        private System.ComponentModel.Container components = null;

        public SubUC_TestDetails()
        {
            InitializeComponent();
            //Provide initial values.
            cb_max_P.SelectedIndex = 0;
            // Index 0 starts the panel at 400 daPa/s, 400 and -600 daPa, PN and 0.5 cm3.
            cb_min_P.SelectedIndex = 0;
            cb_sweep_direction.SelectedIndex = 0;
            cb_sweep_rate.SelectedIndex = 0;
            cb_test_cavity.SelectedIndex = 0;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {

                if (components != null)
                {
                    components.Dispose();
                }

            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBoxTestDetails = new GroupBox();
            this.label5 = new Label();
            this.cb_test_cavity = new ComboBox();
            this.label4 = new Label();
            this.cb_sweep_direction = new ComboBox();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.cb_max_P = new ComboBox();
            this.cb_min_P = new ComboBox();
            this.cb_sweep_rate = new ComboBox();
            this.groupBoxTestDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxTestDetails
            // 
            this.groupBoxTestDetails.Controls.Add(this.label5);
            this.groupBoxTestDetails.Controls.Add(this.cb_test_cavity);
            this.groupBoxTestDetails.Controls.Add(this.label4);
            this.groupBoxTestDetails.Controls.Add(this.cb_sweep_direction);
            this.groupBoxTestDetails.Controls.Add(this.label3);
            this.groupBoxTestDetails.Controls.Add(this.label2);
            this.groupBoxTestDetails.Controls.Add(this.label1);
            this.groupBoxTestDetails.Controls.Add(this.cb_max_P);
            this.groupBoxTestDetails.Controls.Add(this.cb_min_P);
            this.groupBoxTestDetails.Controls.Add(this.cb_sweep_rate);
            this.groupBoxTestDetails.Location = new Point(3, 3);
            this.groupBoxTestDetails.Name = "groupBoxTestDetails";
            this.groupBoxTestDetails.Size = new Size(188, 268);
            this.groupBoxTestDetails.TabIndex = 904;
            this.groupBoxTestDetails.TabStop = false;
            this.groupBoxTestDetails.Text = "Test Details";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(28, 202);
            this.label5.Name = "label5";
            this.label5.Size = new Size(89, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Test Cavity [cm3]";
            // 
            // cb_test_cavity
            // 
            this.cb_test_cavity.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_test_cavity.FormattingEnabled = true;
            this.cb_test_cavity.Items.AddRange(new object[] {
            "0.5",
            "2.0",
            "5.0"});
            this.cb_test_cavity.Location = new Point(26, 218);
            this.cb_test_cavity.Name = "cb_test_cavity";
            this.cb_test_cavity.Size = new Size(121, 21);
            this.cb_test_cavity.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(29, 154);
            this.label4.Name = "label4";
            this.label4.Size = new Size(85, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Sweep Direction";
            // 
            // cb_sweep_direction
            // 
            this.cb_sweep_direction.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_sweep_direction.FormattingEnabled = true;
            this.cb_sweep_direction.Items.AddRange(new object[] {
            "PN",
            "NP"});
            this.cb_sweep_direction.Location = new Point(27, 170);
            this.cb_sweep_direction.Name = "cb_sweep_direction";
            this.cb_sweep_direction.Size = new Size(121, 21);
            this.cb_sweep_direction.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(28, 110);
            this.label3.Name = "label3";
            this.label3.Size = new Size(102, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Min Pressure [daPa]";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(28, 63);
            this.label2.Name = "label2";
            this.label2.Size = new Size(105, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Max Pressure [daPa]";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(28, 19);
            this.label1.Name = "label1";
            this.label1.Size = new Size(110, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Sweep Rate [daPa/s]";
            // 
            // cb_max_P
            // 
            this.cb_max_P.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_max_P.FormattingEnabled = true;
            this.cb_max_P.Items.AddRange(new object[] {
            "400",
            "200"});
            this.cb_max_P.Location = new Point(26, 79);
            this.cb_max_P.Name = "cb_max_P";
            this.cb_max_P.Size = new Size(121, 21);
            this.cb_max_P.TabIndex = 2;
            // 
            // cb_min_P
            // 
            this.cb_min_P.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_min_P.FormattingEnabled = true;
            this.cb_min_P.Items.AddRange(new object[] {
            "-600",
            "-300"});
            this.cb_min_P.Location = new Point(26, 126);
            this.cb_min_P.Name = "cb_min_P";
            this.cb_min_P.Size = new Size(121, 21);
            this.cb_min_P.TabIndex = 1;
            // 
            // cb_sweep_rate
            // 
            this.cb_sweep_rate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_sweep_rate.FormattingEnabled = true;
            this.cb_sweep_rate.Items.AddRange(new object[] {
            "400",
            "200",
            "50",
            "300",
            "100"});
            this.cb_sweep_rate.Location = new Point(26, 35);
            this.cb_sweep_rate.Name = "cb_sweep_rate";
            this.cb_sweep_rate.Size = new Size(121, 21);
            this.cb_sweep_rate.TabIndex = 0;
            // 
            // SubUC_TestDetails
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxTestDetails);
            this.Name = "SubUC_TestDetails";
            this.Size = new Size(195, 273);
            this.groupBoxTestDetails.ResumeLayout(false);
            this.groupBoxTestDetails.PerformLayout();
            this.ResumeLayout(false);
        }

        //User defines the test cavity volume
        public double GetCavityVolume()
        {
            // InvariantCulture makes "." the decimal point, so "0.5" reads as 0.5 even when the
            // machine's culture uses a comma as the decimal separator.
            double cavity_vol = Convert.ToDouble(cb_test_cavity.Text, CultureInfo.InvariantCulture);
            return cavity_vol;
        }
        //User defines the sweep direction and an additional parameter reads the magnitude
        public int GetSweepRate()
        {
     
            int sweep_sign, sweep_rate;
 
            // PN gives a negative rate and any other text, which here means NP, gives a positive
            // one; for example PN with 200 returns -200 and NP with 50 returns 50.
            if (cb_sweep_direction.Text == "PN")
            {
                sweep_sign = -1;
            }
            else
            {
                sweep_sign = 1;
            }

            // The rate list holds only whole numbers, so the result is always one of ±50, 100,
            // 200, 300 or 400.
            sweep_rate = Convert.ToInt32(cb_sweep_rate.Text) * sweep_sign;
        
            return sweep_rate;
        }
    }
}
