using System;
using System.Text;
using System.Windows.Forms;

namespace Tympanometer
{
    partial class UserControlReflexCalibration
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlReflexCalibration));
            this.label1 = new System.Windows.Forms.Label();
            this.button_CalibrateRightSide = new System.Windows.Forms.Button();
            this.button_CalibrateLeftSide = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label_right_cal = new System.Windows.Forms.Label();
            this.label_left_cal = new System.Windows.Forms.Label();
            this.pictureBoxRightCal = new System.Windows.Forms.PictureBox();
            this.pictureBoxLeftCal = new System.Windows.Forms.PictureBox();
            this.labelRightCal = new System.Windows.Forms.Label();
            this.labelLeftCal = new System.Windows.Forms.Label();
            this.progressBarRight = new System.Windows.Forms.ProgressBar();
            this.progressBarLeft = new System.Windows.Forms.ProgressBar();
            this.panel_reflex_user_preferences = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.num_reflex_history_threshold = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.lbl_reflex_threshold = new System.Windows.Forms.Label();
            this.num_reflex_threshold = new System.Windows.Forms.NumericUpDown();
            this.combo_box_reflex_test_type = new System.Windows.Forms.ComboBox();
            this.cb_reflex_history_threshold = new System.Windows.Forms.CheckBox();
            this.cb_use_steady_contra_stimulus = new System.Windows.Forms.CheckBox();
            this.cb_plot_poin_markers = new System.Windows.Forms.CheckBox();
            this.cb_temporal_reflexes = new System.Windows.Forms.CheckBox();
            this.cb_pressurize_to_TPP = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRightCal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLeftCal)).BeginInit();
            this.panel_reflex_user_preferences.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_reflex_history_threshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_reflex_threshold)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(13, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(133, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Reflex Calibration";
            // 
            // button_CalibrateRightSide
            // 
            this.button_CalibrateRightSide.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.button_CalibrateRightSide.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.button_CalibrateRightSide.FlatAppearance.BorderSize = 2;
            this.button_CalibrateRightSide.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.button_CalibrateRightSide.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.button_CalibrateRightSide.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_CalibrateRightSide.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_CalibrateRightSide.Location = new System.Drawing.Point(310, 86);
            this.button_CalibrateRightSide.Name = "button_CalibrateRightSide";
            this.button_CalibrateRightSide.Size = new System.Drawing.Size(129, 36);
            this.button_CalibrateRightSide.TabIndex = 5;
            this.button_CalibrateRightSide.Text = "Calibrate Right";
            this.button_CalibrateRightSide.UseVisualStyleBackColor = false;
            this.button_CalibrateRightSide.Click += new System.EventHandler(this.OnButtonCalibrateRight);
            // 
            // button_CalibrateLeftSide
            // 
            this.button_CalibrateLeftSide.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(255)))));
            this.button_CalibrateLeftSide.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(255)))));
            this.button_CalibrateLeftSide.FlatAppearance.BorderSize = 2;
            this.button_CalibrateLeftSide.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(255)))));
            this.button_CalibrateLeftSide.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(255)))));
            this.button_CalibrateLeftSide.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_CalibrateLeftSide.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_CalibrateLeftSide.Location = new System.Drawing.Point(17, 86);
            this.button_CalibrateLeftSide.Name = "button_CalibrateLeftSide";
            this.button_CalibrateLeftSide.Size = new System.Drawing.Size(129, 36);
            this.button_CalibrateLeftSide.TabIndex = 4;
            this.button_CalibrateLeftSide.Text = "Calibrate Left";
            this.button_CalibrateLeftSide.UseVisualStyleBackColor = false;
            this.button_CalibrateLeftSide.Click += new System.EventHandler(this.OnButtonCalibrateLeft);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(447, 39);
            this.label2.TabIndex = 6;
            this.label2.Text = resources.GetString("label2.Text");
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 600F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel_reflex_user_preferences, 1, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(783, 423);
            this.tableLayoutPanel1.TabIndex = 8;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label_right_cal);
            this.panel1.Controls.Add(this.label_left_cal);
            this.panel1.Controls.Add(this.pictureBoxRightCal);
            this.panel1.Controls.Add(this.pictureBoxLeftCal);
            this.panel1.Controls.Add(this.labelRightCal);
            this.panel1.Controls.Add(this.labelLeftCal);
            this.panel1.Controls.Add(this.progressBarRight);
            this.panel1.Controls.Add(this.progressBarLeft);
            this.panel1.Controls.Add(this.button_CalibrateRightSide);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.button_CalibrateLeftSide);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(94, 58);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(594, 180);
            this.panel1.TabIndex = 0;
            // 
            // label_right_cal
            // 
            this.label_right_cal.AutoSize = true;
            this.label_right_cal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_right_cal.Location = new System.Drawing.Point(446, 86);
            this.label_right_cal.MaximumSize = new System.Drawing.Size(140, 0);
            this.label_right_cal.Name = "label_right_cal";
            this.label_right_cal.Size = new System.Drawing.Size(27, 13);
            this.label_right_cal.TabIndex = 15;
            this.label_right_cal.Text = "XXX";
            // 
            // label_left_cal
            // 
            this.label_left_cal.AutoSize = true;
            this.label_left_cal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_left_cal.Location = new System.Drawing.Point(154, 86);
            this.label_left_cal.MaximumSize = new System.Drawing.Size(140, 0);
            this.label_left_cal.Name = "label_left_cal";
            this.label_left_cal.Size = new System.Drawing.Size(27, 13);
            this.label_left_cal.TabIndex = 14;
            this.label_left_cal.Text = "XXX";
            // 
            // pictureBoxRightCal
            // 
            this.pictureBoxRightCal.Location = new System.Drawing.Point(546, 132);
            this.pictureBoxRightCal.Name = "pictureBoxRightCal";
            this.pictureBoxRightCal.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxRightCal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxRightCal.TabIndex = 13;
            this.pictureBoxRightCal.TabStop = false;
            // 
            // pictureBoxLeftCal
            // 
            this.pictureBoxLeftCal.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxLeftCal.Location = new System.Drawing.Point(254, 132);
            this.pictureBoxLeftCal.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBoxLeftCal.Name = "pictureBoxLeftCal";
            this.pictureBoxLeftCal.Padding = new System.Windows.Forms.Padding(1);
            this.pictureBoxLeftCal.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxLeftCal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxLeftCal.TabIndex = 12;
            this.pictureBoxLeftCal.TabStop = false;
            // 
            // labelRightCal
            // 
            this.labelRightCal.AutoSize = true;
            this.labelRightCal.Location = new System.Drawing.Point(446, 142);
            this.labelRightCal.Name = "labelRightCal";
            this.labelRightCal.Size = new System.Drawing.Size(85, 13);
            this.labelRightCal.TabIndex = 11;
            this.labelRightCal.Text = "Right Calibrated:";
            // 
            // labelLeftCal
            // 
            this.labelLeftCal.AutoSize = true;
            this.labelLeftCal.Location = new System.Drawing.Point(154, 142);
            this.labelLeftCal.Name = "labelLeftCal";
            this.labelLeftCal.Size = new System.Drawing.Size(78, 13);
            this.labelLeftCal.TabIndex = 10;
            this.labelLeftCal.Text = "Left Calibrated:";
            // 
            // progressBarRight
            // 
            this.progressBarRight.Location = new System.Drawing.Point(310, 128);
            this.progressBarRight.Name = "progressBarRight";
            this.progressBarRight.Size = new System.Drawing.Size(129, 36);
            this.progressBarRight.TabIndex = 9;
            // 
            // progressBarLeft
            // 
            this.progressBarLeft.Location = new System.Drawing.Point(17, 128);
            this.progressBarLeft.Name = "progressBarLeft";
            this.progressBarLeft.Size = new System.Drawing.Size(129, 36);
            this.progressBarLeft.TabIndex = 8;
            // 
            // panel_reflex_user_preferences
            // 
            this.panel_reflex_user_preferences.Controls.Add(this.label5);
            this.panel_reflex_user_preferences.Controls.Add(this.num_reflex_history_threshold);
            this.panel_reflex_user_preferences.Controls.Add(this.label4);
            this.panel_reflex_user_preferences.Controls.Add(this.lbl_reflex_threshold);
            this.panel_reflex_user_preferences.Controls.Add(this.num_reflex_threshold);
            this.panel_reflex_user_preferences.Controls.Add(this.combo_box_reflex_test_type);
            this.panel_reflex_user_preferences.Controls.Add(this.cb_reflex_history_threshold);
            this.panel_reflex_user_preferences.Controls.Add(this.cb_use_steady_contra_stimulus);
            this.panel_reflex_user_preferences.Controls.Add(this.cb_plot_poin_markers);
            this.panel_reflex_user_preferences.Controls.Add(this.cb_temporal_reflexes);
            this.panel_reflex_user_preferences.Controls.Add(this.cb_pressurize_to_TPP);
            this.panel_reflex_user_preferences.Controls.Add(this.label3);
            this.panel_reflex_user_preferences.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_reflex_user_preferences.Location = new System.Drawing.Point(94, 244);
            this.panel_reflex_user_preferences.Name = "panel_reflex_user_preferences";
            this.panel_reflex_user_preferences.Size = new System.Drawing.Size(594, 120);
            this.panel_reflex_user_preferences.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(4, 30);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(73, 13);
            this.label5.TabIndex = 14;
            this.label5.Text = "Test Protocol:";
            // 
            // num_reflex_history_threshold
            // 
            this.num_reflex_history_threshold.DecimalPlaces = 2;
            this.num_reflex_history_threshold.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.num_reflex_history_threshold.Location = new System.Drawing.Point(134, 99);
            this.num_reflex_history_threshold.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.num_reflex_history_threshold.Name = "num_reflex_history_threshold";
            this.num_reflex_history_threshold.Size = new System.Drawing.Size(42, 20);
            this.num_reflex_history_threshold.TabIndex = 13;
            this.num_reflex_history_threshold.Value = new decimal(new int[] {
            3,
            0,
            0,
            131072});
            this.num_reflex_history_threshold.ValueChanged += new System.EventHandler(this.OnReflexHistoryThreshold);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(178, 101);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(66, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "in the history";
            // 
            // lbl_reflex_threshold
            // 
            this.lbl_reflex_threshold.AutoSize = true;
            this.lbl_reflex_threshold.Location = new System.Drawing.Point(51, 56);
            this.lbl_reflex_threshold.Name = "lbl_reflex_threshold";
            this.lbl_reflex_threshold.Size = new System.Drawing.Size(87, 13);
            this.lbl_reflex_threshold.TabIndex = 11;
            this.lbl_reflex_threshold.Text = "Reflex Threshold";
            // 
            // num_reflex_threshold
            // 
            this.num_reflex_threshold.DecimalPlaces = 2;
            this.num_reflex_threshold.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.num_reflex_threshold.Location = new System.Drawing.Point(7, 54);
            this.num_reflex_threshold.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.num_reflex_threshold.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            131072});
            this.num_reflex_threshold.Name = "num_reflex_threshold";
            this.num_reflex_threshold.Size = new System.Drawing.Size(42, 20);
            this.num_reflex_threshold.TabIndex = 10;
            this.num_reflex_threshold.Value = new decimal(new int[] {
            3,
            0,
            0,
            131072});
            this.num_reflex_threshold.ValueChanged += new System.EventHandler(this.OnReflexThresholdChanged);
            // 
            // combo_box_reflex_test_type
            // 
            this.combo_box_reflex_test_type.Cursor = System.Windows.Forms.Cursors.Default;
            this.combo_box_reflex_test_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_box_reflex_test_type.FormattingEnabled = true;
            this.combo_box_reflex_test_type.Location = new System.Drawing.Point(83, 27);
            this.combo_box_reflex_test_type.Name = "combo_box_reflex_test_type";
            this.combo_box_reflex_test_type.Size = new System.Drawing.Size(495, 21);
            this.combo_box_reflex_test_type.TabIndex = 9;
            this.combo_box_reflex_test_type.SelectedIndexChanged += new System.EventHandler(this.OnReflexTestTypeChanged);
            // 
            // cb_reflex_history_threshold
            // 
            this.cb_reflex_history_threshold.AutoSize = true;
            this.cb_reflex_history_threshold.Location = new System.Drawing.Point(7, 100);
            this.cb_reflex_history_threshold.Name = "cb_reflex_history_threshold";
            this.cb_reflex_history_threshold.Size = new System.Drawing.Size(123, 17);
            this.cb_reflex_history_threshold.TabIndex = 8;
            this.cb_reflex_history_threshold.Text = "Only show reflexes >";
            this.cb_reflex_history_threshold.UseVisualStyleBackColor = true;
            this.cb_reflex_history_threshold.CheckedChanged += new System.EventHandler(this.OnReflexHistoryThreshold);
            // 
            // cb_use_steady_contra_stimulus
            // 
            this.cb_use_steady_contra_stimulus.AutoSize = true;
            this.cb_use_steady_contra_stimulus.Location = new System.Drawing.Point(409, 55);
            this.cb_use_steady_contra_stimulus.Name = "cb_use_steady_contra_stimulus";
            this.cb_use_steady_contra_stimulus.Size = new System.Drawing.Size(152, 17);
            this.cb_use_steady_contra_stimulus.TabIndex = 7;
            this.cb_use_steady_contra_stimulus.Text = "Use steady contra stimulus";
            this.cb_use_steady_contra_stimulus.UseVisualStyleBackColor = true;
            this.cb_use_steady_contra_stimulus.CheckedChanged += new System.EventHandler(this.OnCheckBoxUserPreferences);
            // 
            // cb_plot_poin_markers
            // 
            this.cb_plot_poin_markers.AutoSize = true;
            this.cb_plot_poin_markers.Location = new System.Drawing.Point(7, 77);
            this.cb_plot_poin_markers.Name = "cb_plot_poin_markers";
            this.cb_plot_poin_markers.Size = new System.Drawing.Size(160, 17);
            this.cb_plot_poin_markers.TabIndex = 6;
            this.cb_plot_poin_markers.Text = "Plot point markers on graphs";
            this.cb_plot_poin_markers.UseVisualStyleBackColor = true;
            this.cb_plot_poin_markers.CheckedChanged += new System.EventHandler(this.OnCheckBoxUserPreferences);
            // 
            // cb_temporal_reflexes
            // 
            this.cb_temporal_reflexes.AutoSize = true;
            this.cb_temporal_reflexes.Enabled = false;
            this.cb_temporal_reflexes.Location = new System.Drawing.Point(409, 100);
            this.cb_temporal_reflexes.Name = "cb_temporal_reflexes";
            this.cb_temporal_reflexes.Size = new System.Drawing.Size(181, 17);
            this.cb_temporal_reflexes.TabIndex = 4;
            this.cb_temporal_reflexes.Text = "Measure temporal characteristics";
            this.cb_temporal_reflexes.UseVisualStyleBackColor = true;
            this.cb_temporal_reflexes.Visible = false;
            this.cb_temporal_reflexes.CheckedChanged += new System.EventHandler(this.OnCheckBoxUserPreferences);
            // 
            // cb_pressurize_to_TPP
            // 
            this.cb_pressurize_to_TPP.AutoSize = true;
            this.cb_pressurize_to_TPP.Enabled = false;
            this.cb_pressurize_to_TPP.Location = new System.Drawing.Point(409, 77);
            this.cb_pressurize_to_TPP.Name = "cb_pressurize_to_TPP";
            this.cb_pressurize_to_TPP.Size = new System.Drawing.Size(110, 17);
            this.cb_pressurize_to_TPP.TabIndex = 2;
            this.cb_pressurize_to_TPP.Text = "Pressurize to TPP";
            this.cb_pressurize_to_TPP.UseVisualStyleBackColor = true;
            this.cb_pressurize_to_TPP.Visible = false;
            this.cb_pressurize_to_TPP.CheckedChanged += new System.EventHandler(this.OnCheckBoxUserPreferences);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(3, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(144, 20);
            this.label3.TabIndex = 1;
            this.label3.Text = "Reflex Preferences";
            // 
            // UserControlReflexCalibration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "UserControlReflexCalibration";
            this.Size = new System.Drawing.Size(783, 423);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRightCal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLeftCal)).EndInit();
            this.panel_reflex_user_preferences.ResumeLayout(false);
            this.panel_reflex_user_preferences.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_reflex_history_threshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_reflex_threshold)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Label label1;
        private Button button_CalibrateRightSide;
        private Button button_CalibrateLeftSide;
        private Label label2;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel1;
        private Panel panel_reflex_user_preferences;
        private CheckBox cb_pressurize_to_TPP;
        private Label label3;
        private CheckBox cb_temporal_reflexes;
        private CheckBox cb_plot_poin_markers;
        private CheckBox cb_use_steady_contra_stimulus;
        private CheckBox cb_reflex_history_threshold;
        private ComboBox combo_box_reflex_test_type;
        private Label lbl_reflex_threshold;
        private NumericUpDown num_reflex_threshold;
        private NumericUpDown num_reflex_history_threshold;
        private Label label4;
        private Label label5;
        private ProgressBar progressBarRight;
        private ProgressBar progressBarLeft;
        private PictureBox pictureBoxLeftCal;
        private Label labelRightCal;
        private Label labelLeftCal;
        private PictureBox pictureBoxRightCal;
        private Label label_right_cal;
        private Label label_left_cal;
    }
}
