/*
 * Form1's designer part: creates the controls that Form1.cs declares and wires the handlers of the
 * other Form1 parts. The window has the patient header, the tone-threshold area (a button page and
 * a chart page with the masking tables and device summary), the word-recognition and
 * speech-reception areas (each a button page and a result page; InitialiseTabs hides the tab
 * headers) and the Noah, save and close buttons. The tone chart starts with two series and the
 * word-recognition chart with the left-ear series, as the code that fills them expects. The Noah
 * test buttons, openFileDialog and textBox1 declared in Form1.cs belong to no window here and stay
 * unset.
 */
namespace ZalneLor
{
    partial class Form1
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panel_main = new System.Windows.Forms.Panel();
            this.graphs_panel = new System.Windows.Forms.TableLayoutPanel();
            this.panel_main_TT = new System.Windows.Forms.Panel();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.TT_audiogram_label = new System.Windows.Forms.Label();
            this.tabcontrol = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel_TT_btn = new System.Windows.Forms.Panel();
            this.btn_TT = new System.Windows.Forms.Button();
            this.panel_TT_chart = new System.Windows.Forms.Panel();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.mag_TT_btn = new System.Windows.Forms.Button();
            this.btn_TT_refresh = new System.Windows.Forms.Button();
            this.chart_TTAudiogram = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_freq = new System.Windows.Forms.Label();
            this.tableLayoutPanel17 = new System.Windows.Forms.TableLayoutPanel();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.tableLayoutPanel16 = new System.Windows.Forms.TableLayoutPanel();
            this.StimulusLeft = new System.Windows.Forms.Label();
            this.Masking = new System.Windows.Forms.Label();
            this.tableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_left_125 = new System.Windows.Forms.Label();
            this.lbl_left_125_masking = new System.Windows.Forms.Label();
            this.lbl_left_250 = new System.Windows.Forms.Label();
            this.lbl_left_250_masking = new System.Windows.Forms.Label();
            this.lbl_left_500 = new System.Windows.Forms.Label();
            this.lbl_left_500_maksing = new System.Windows.Forms.Label();
            this.lbl_left_750 = new System.Windows.Forms.Label();
            this.lbl_left_750_masking = new System.Windows.Forms.Label();
            this.lbl_left_1000 = new System.Windows.Forms.Label();
            this.lbl_left_1000_masking = new System.Windows.Forms.Label();
            this.lbl_left_1500 = new System.Windows.Forms.Label();
            this.lbl_left_1500_masking = new System.Windows.Forms.Label();
            this.lbl_left_2000 = new System.Windows.Forms.Label();
            this.lbl_left_2000_masking = new System.Windows.Forms.Label();
            this.lbl_left_3000 = new System.Windows.Forms.Label();
            this.lbl_left_3000_masking = new System.Windows.Forms.Label();
            this.lbl_left_4000 = new System.Windows.Forms.Label();
            this.lbl_left_4000_masking = new System.Windows.Forms.Label();
            this.lbl_left_6000 = new System.Windows.Forms.Label();
            this.lbl_left_6000_masking = new System.Windows.Forms.Label();
            this.lbl_left_8000 = new System.Windows.Forms.Label();
            this.lbl_left_8000_masking = new System.Windows.Forms.Label();
            this.tableLayoutPanel15 = new System.Windows.Forms.TableLayoutPanel();
            this.StimulusRight = new System.Windows.Forms.Label();
            this.MaskingRight = new System.Windows.Forms.Label();
            this.tableLayoutPanel14 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_right_125 = new System.Windows.Forms.Label();
            this.lbl_right_125_masking = new System.Windows.Forms.Label();
            this.lbl_right_250 = new System.Windows.Forms.Label();
            this.lbl_right_250_masking = new System.Windows.Forms.Label();
            this.lbl_right_500 = new System.Windows.Forms.Label();
            this.lbl_right_500_masking = new System.Windows.Forms.Label();
            this.lbl_right_750 = new System.Windows.Forms.Label();
            this.lbl_right_750_masking = new System.Windows.Forms.Label();
            this.lbl_right_1000 = new System.Windows.Forms.Label();
            this.lbl_right_1000_masking = new System.Windows.Forms.Label();
            this.lbl_right_1500 = new System.Windows.Forms.Label();
            this.lbl_right_1500_masking = new System.Windows.Forms.Label();
            this.lbl_right_2000 = new System.Windows.Forms.Label();
            this.lbl_right_2000_masking = new System.Windows.Forms.Label();
            this.lbl_right_3000 = new System.Windows.Forms.Label();
            this.lbl_right_3000_masking = new System.Windows.Forms.Label();
            this.lbl_right_4000 = new System.Windows.Forms.Label();
            this.lbl_right_4000_masking = new System.Windows.Forms.Label();
            this.lbl_right_6000 = new System.Windows.Forms.Label();
            this.lbl_right_6000_masking = new System.Windows.Forms.Label();
            this.lbl_right_8000 = new System.Windows.Forms.Label();
            this.lbl_right_8000_masking = new System.Windows.Forms.Label();
            this.tableLayoutPanel18 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel19 = new System.Windows.Forms.TableLayoutPanel();
            this.label54 = new System.Windows.Forms.Label();
            this.tableLayoutPanel24 = new System.Windows.Forms.TableLayoutPanel();
            this.label133 = new System.Windows.Forms.Label();
            this.label134 = new System.Windows.Forms.Label();
            this.label135 = new System.Windows.Forms.Label();
            this.label136 = new System.Windows.Forms.Label();
            this.label137 = new System.Windows.Forms.Label();
            this.label138 = new System.Windows.Forms.Label();
            this.label139 = new System.Windows.Forms.Label();
            this.label140 = new System.Windows.Forms.Label();
            this.label141 = new System.Windows.Forms.Label();
            this.label142 = new System.Windows.Forms.Label();
            this.label143 = new System.Windows.Forms.Label();
            this.tableLayoutPanel22 = new System.Windows.Forms.TableLayoutPanel();
            this.label123 = new System.Windows.Forms.Label();
            this.label124 = new System.Windows.Forms.Label();
            this.tableLayoutPanel20 = new System.Windows.Forms.TableLayoutPanel();
            this.label62 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.lbl_left_250_bone = new System.Windows.Forms.Label();
            this.lbl_left_250_bone_masking = new System.Windows.Forms.Label();
            this.lbl_left_500_bone = new System.Windows.Forms.Label();
            this.lbl_left_500_bone_masking = new System.Windows.Forms.Label();
            this.lbl_left_750_bone = new System.Windows.Forms.Label();
            this.lbl_left_750_bone_masking = new System.Windows.Forms.Label();
            this.lbl_left_1000_bone = new System.Windows.Forms.Label();
            this.lbl_left_1000_bone_masking = new System.Windows.Forms.Label();
            this.lbl_left_1500_bone = new System.Windows.Forms.Label();
            this.lbl_left_1500_bone_masking = new System.Windows.Forms.Label();
            this.lbl_left_2000_bone = new System.Windows.Forms.Label();
            this.lbl_left_2000_bone_masking = new System.Windows.Forms.Label();
            this.lbl_left_3000_bone = new System.Windows.Forms.Label();
            this.lbl_left_3000_bone_masking = new System.Windows.Forms.Label();
            this.lbl_left_4000_bone = new System.Windows.Forms.Label();
            this.lbl_left_4000_bone_masking = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.tableLayoutPanel23 = new System.Windows.Forms.TableLayoutPanel();
            this.label125 = new System.Windows.Forms.Label();
            this.label126 = new System.Windows.Forms.Label();
            this.tableLayoutPanel21 = new System.Windows.Forms.TableLayoutPanel();
            this.label90 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.lbl_right_250_bone = new System.Windows.Forms.Label();
            this.lbl_right_250_bone_masking = new System.Windows.Forms.Label();
            this.lbl_right_500_bone = new System.Windows.Forms.Label();
            this.lbl_right_500_bone_masking = new System.Windows.Forms.Label();
            this.lbl_right_750_bone = new System.Windows.Forms.Label();
            this.lbl_right_750_bone_masking = new System.Windows.Forms.Label();
            this.lbl_right_1000_bone = new System.Windows.Forms.Label();
            this.lbl_right_1000_bone_masking = new System.Windows.Forms.Label();
            this.lbl_right_1500_bone = new System.Windows.Forms.Label();
            this.lbl_right_1500_bone_masking = new System.Windows.Forms.Label();
            this.lbl_right_2000_bone = new System.Windows.Forms.Label();
            this.lbl_right_2000_bone_masking = new System.Windows.Forms.Label();
            this.lbl_right_3000_bone = new System.Windows.Forms.Label();
            this.lbl_right_3000_bone_masking = new System.Windows.Forms.Label();
            this.lbl_right_4000_bone = new System.Windows.Forms.Label();
            this.lbl_right_4000_bone_masking = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.label103 = new System.Windows.Forms.Label();
            this.label115 = new System.Windows.Forms.Label();
            this.label116 = new System.Windows.Forms.Label();
            this.tableLayoutPanel25 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel26 = new System.Windows.Forms.TableLayoutPanel();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_audiometer = new System.Windows.Forms.Label();
            this.tableLayoutPanel27 = new System.Windows.Forms.TableLayoutPanel();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox_calibrationDate = new System.Windows.Forms.Label();
            this.tableLayoutPanel32 = new System.Windows.Forms.TableLayoutPanel();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox_Serial_Number = new System.Windows.Forms.Label();
            this.tableLayoutPanel28 = new System.Windows.Forms.TableLayoutPanel();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox_left_pta = new System.Windows.Forms.Label();
            this.tableLayoutPanel30 = new System.Windows.Forms.TableLayoutPanel();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox_right_pta = new System.Windows.Forms.Label();
            this.tableLayoutPanel31 = new System.Windows.Forms.TableLayoutPanel();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox_notes = new System.Windows.Forms.RichTextBox();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.SD_label = new System.Windows.Forms.Label();
            this.tabcontrol_SD = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.panel_SD_btn = new System.Windows.Forms.Panel();
            this.btn_SD = new System.Windows.Forms.Button();
            this.panel_chart_SD = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.mag_SD_btn = new System.Windows.Forms.Button();
            this.redo_SD = new System.Windows.Forms.Button();
            this.chart_SDAudiogram = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.SRT_label = new System.Windows.Forms.Label();
            this.tabcontrol_SRT = new System.Windows.Forms.TabControl();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.panel_SRT_btn = new System.Windows.Forms.Panel();
            this.btn_SRT = new System.Windows.Forms.Button();
            this.panel_table_SRT = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.redo_SRT = new System.Windows.Forms.Button();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.left_lbl = new System.Windows.Forms.Label();
            this.right_lbl = new System.Windows.Forms.Label();
            this.left_srt_lbl = new System.Windows.Forms.Label();
            this.right_srt_lbl = new System.Windows.Forms.Label();
            this.left_ucl_lbl = new System.Windows.Forms.Label();
            this.right_ucl_lbl = new System.Windows.Forms.Label();
            this.left_mcl_lbl = new System.Windows.Forms.Label();
            this.right_mcl_lbl = new System.Windows.Forms.Label();
            this.left_dichotic_lbl = new System.Windows.Forms.Label();
            this.right_dichotic_lbl = new System.Windows.Forms.Label();
            this.tableLayoutPanel29 = new System.Windows.Forms.TableLayoutPanel();
            this.noah_btn = new System.Windows.Forms.Button();
            this.save_btn = new System.Windows.Forms.Button();
            this.close_btn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_TTAudiogram)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_SDAudiogram)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.panel_main.SuspendLayout();
            this.graphs_panel.SuspendLayout();
            this.panel_main_TT.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.tabcontrol.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel_TT_btn.SuspendLayout();
            this.panel_TT_chart.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            this.tableLayoutPanel12.SuspendLayout();
            this.tableLayoutPanel17.SuspendLayout();
            this.tableLayoutPanel16.SuspendLayout();
            this.tableLayoutPanel13.SuspendLayout();
            this.tableLayoutPanel15.SuspendLayout();
            this.tableLayoutPanel14.SuspendLayout();
            this.tableLayoutPanel18.SuspendLayout();
            this.tableLayoutPanel19.SuspendLayout();
            this.tableLayoutPanel24.SuspendLayout();
            this.tableLayoutPanel22.SuspendLayout();
            this.tableLayoutPanel20.SuspendLayout();
            this.tableLayoutPanel23.SuspendLayout();
            this.tableLayoutPanel21.SuspendLayout();
            this.tableLayoutPanel25.SuspendLayout();
            this.tableLayoutPanel26.SuspendLayout();
            this.tableLayoutPanel27.SuspendLayout();
            this.tableLayoutPanel32.SuspendLayout();
            this.tableLayoutPanel28.SuspendLayout();
            this.tableLayoutPanel30.SuspendLayout();
            this.tableLayoutPanel31.SuspendLayout();
            this.tableLayoutPanel11.SuspendLayout();
            this.tabcontrol_SD.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.panel_SD_btn.SuspendLayout();
            this.panel_chart_SD.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tabcontrol_SRT.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.panel_SRT_btn.SuspendLayout();
            this.panel_table_SRT.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel29.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel6, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel_main, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel29, 0, 2);
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 5;
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.Controls.Add(this.pictureBox1, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.label1, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.label2, 2, 0);
            this.tableLayoutPanel6.Controls.Add(this.label3, 3, 0);
            this.tableLayoutPanel6.Controls.Add(this.label4, 4, 0);
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.TabIndex = 1;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Text = "-";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Name = "label1";
            this.label1.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.DimGray;
            this.label2.Text = "-";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Name = "label2";
            this.label2.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.DimGray;
            this.label3.Text = "-";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Name = "label3";
            this.label3.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.DimGray;
            this.label4.Text = "-";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            // 
            // panel_main
            // 
            this.panel_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_main.Controls.Add(this.graphs_panel);
            this.panel_main.Name = "panel_main";
            this.panel_main.TabIndex = 7;
            // 
            // graphs_panel
            // 
            this.graphs_panel.ColumnCount = 2;
            this.graphs_panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graphs_panel.RowCount = 1;
            this.graphs_panel.Controls.Add(this.panel_main_TT, 0, 0);
            this.graphs_panel.Controls.Add(this.tableLayoutPanel11, 1, 0);
            this.graphs_panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.graphs_panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.graphs_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.graphs_panel.Name = "graphs_panel";
            this.graphs_panel.TabIndex = 8;
            // 
            // panel_main_TT
            // 
            this.panel_main_TT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_main_TT.Controls.Add(this.tableLayoutPanel7);
            this.panel_main_TT.Name = "panel_main_TT";
            this.panel_main_TT.TabIndex = 9;
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 1;
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.RowCount = 2;
            this.tableLayoutPanel7.Controls.Add(this.TT_audiogram_label, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.tabcontrol, 0, 1);
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.TabIndex = 10;
            // 
            // TT_audiogram_label
            // 
            this.TT_audiogram_label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TT_audiogram_label.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TT_audiogram_label.ForeColor = System.Drawing.Color.Gray;
            this.TT_audiogram_label.Text = "Tone Threshold Audiometer";
            this.TT_audiogram_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TT_audiogram_label.Name = "TT_audiogram_label";
            this.TT_audiogram_label.TabIndex = 11;
            // 
            // tabcontrol
            // 
            this.tabcontrol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabcontrol.SelectedIndex = 0;
            this.tabcontrol.Controls.Add(this.tabPage1);
            this.tabcontrol.Controls.Add(this.tabPage2);
            this.tabcontrol.Name = "tabcontrol";
            this.tabcontrol.TabIndex = 12;
            // 
            // tabPage1
            // 
            this.tabPage1.Text = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.Controls.Add(this.panel_TT_btn);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.TabIndex = 13;
            // 
            // tabPage2
            // 
            this.tabPage2.Text = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.tabPage2.Controls.Add(this.panel_TT_chart);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.TabIndex = 14;
            // 
            // panel_TT_btn
            // 
            this.panel_TT_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_TT_btn.Size = new System.Drawing.Size(560, 400);
            this.panel_TT_btn.Controls.Add(this.btn_TT);
            this.panel_TT_btn.Name = "panel_TT_btn";
            this.panel_TT_btn.TabIndex = 15;
            // 
            // btn_TT
            // 
            this.btn_TT.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn_TT.Location = new System.Drawing.Point(150, 170);
            this.btn_TT.Size = new System.Drawing.Size(260, 60);
            this.btn_TT.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_TT.Text = "Start Tone Threshold Test";
            this.btn_TT.UseVisualStyleBackColor = true;
            this.btn_TT.Name = "btn_TT";
            this.btn_TT.TabIndex = 16;
            this.btn_TT.Click += new System.EventHandler(this.btn_TT_Click);
            // 
            // panel_TT_chart
            // 
            this.panel_TT_chart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_TT_chart.Controls.Add(this.tableLayoutPanel9);
            this.panel_TT_chart.Name = "panel_TT_chart";
            this.panel_TT_chart.TabIndex = 17;
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.ColumnCount = 1;
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel9.RowCount = 3;
            this.tableLayoutPanel9.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.chart_TTAudiogram, 0, 1);
            this.tableLayoutPanel9.Controls.Add(this.tableLayoutPanel8, 0, 2);
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 58F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 42F));
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.TabIndex = 18;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.Controls.Add(this.mag_TT_btn, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.btn_TT_refresh, 2, 0);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.TabIndex = 19;
            this.tableLayoutPanel2.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel2_Paint);
            // 
            // mag_TT_btn
            // 
            this.mag_TT_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mag_TT_btn.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mag_TT_btn.Text = "Magnify";
            this.mag_TT_btn.UseVisualStyleBackColor = true;
            this.mag_TT_btn.Name = "mag_TT_btn";
            this.mag_TT_btn.TabIndex = 20;
            this.mag_TT_btn.Click += new System.EventHandler(this.mag_TT_btn_Click);
            // 
            // btn_TT_refresh
            // 
            this.btn_TT_refresh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_TT_refresh.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_TT_refresh.Text = "Redo test";
            this.btn_TT_refresh.UseVisualStyleBackColor = true;
            this.btn_TT_refresh.Name = "btn_TT_refresh";
            this.btn_TT_refresh.TabIndex = 21;
            this.btn_TT_refresh.Click += new System.EventHandler(this.btn_TT_refresh_Click);
            // 
            // chart_TTAudiogram
            // 
            chartArea1.Name = "ChartArea1";
            this.chart_TTAudiogram.ChartAreas.Add(chartArea1);
            this.chart_TTAudiogram.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart_TTAudiogram.Name = "chart_TTAudiogram";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            series1.Name = "Series1";
            this.chart_TTAudiogram.Series.Add(series1);
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            series2.Name = "Series2";
            this.chart_TTAudiogram.Series.Add(series2);
            this.chart_TTAudiogram.TabIndex = 22;
            this.chart_TTAudiogram.Text = "chart_TTAudiogram";
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 2;
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.RowCount = 1;
            this.tableLayoutPanel8.Controls.Add(this.tableLayoutPanel10, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.tableLayoutPanel25, 1, 0);
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.TabIndex = 23;
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.ColumnCount = 1;
            this.tableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel10.RowCount = 2;
            this.tableLayoutPanel10.Controls.Add(this.tableLayoutPanel12, 0, 0);
            this.tableLayoutPanel10.Controls.Add(this.tableLayoutPanel18, 0, 1);
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.TabIndex = 24;
            // 
            // tableLayoutPanel12
            // 
            this.tableLayoutPanel12.ColumnCount = 2;
            this.tableLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel12.RowCount = 3;
            this.tableLayoutPanel12.Controls.Add(this.lbl_freq, 0, 0);
            this.tableLayoutPanel12.Controls.Add(this.tableLayoutPanel17, 1, 0);
            this.tableLayoutPanel12.Controls.Add(this.tableLayoutPanel16, 0, 1);
            this.tableLayoutPanel12.Controls.Add(this.tableLayoutPanel13, 1, 1);
            this.tableLayoutPanel12.Controls.Add(this.tableLayoutPanel15, 0, 2);
            this.tableLayoutPanel12.Controls.Add(this.tableLayoutPanel14, 1, 2);
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.3F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.3F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.3F));
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            this.tableLayoutPanel12.TabIndex = 25;
            // 
            // lbl_freq
            // 
            this.lbl_freq.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_freq.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_freq.Text = "Air (Hz)";
            this.lbl_freq.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_freq.Name = "lbl_freq";
            this.lbl_freq.TabIndex = 26;
            // 
            // tableLayoutPanel17
            // 
            this.tableLayoutPanel17.ColumnCount = 11;
            this.tableLayoutPanel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel17.RowCount = 1;
            this.tableLayoutPanel17.Controls.Add(this.label20, 0, 0);
            this.tableLayoutPanel17.Controls.Add(this.label21, 1, 0);
            this.tableLayoutPanel17.Controls.Add(this.label22, 2, 0);
            this.tableLayoutPanel17.Controls.Add(this.label23, 3, 0);
            this.tableLayoutPanel17.Controls.Add(this.label24, 4, 0);
            this.tableLayoutPanel17.Controls.Add(this.label25, 5, 0);
            this.tableLayoutPanel17.Controls.Add(this.label26, 6, 0);
            this.tableLayoutPanel17.Controls.Add(this.label27, 7, 0);
            this.tableLayoutPanel17.Controls.Add(this.label28, 8, 0);
            this.tableLayoutPanel17.Controls.Add(this.label29, 9, 0);
            this.tableLayoutPanel17.Controls.Add(this.label31, 10, 0);
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel17.Name = "tableLayoutPanel17";
            this.tableLayoutPanel17.TabIndex = 27;
            // 
            // label20
            // 
            this.label20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label20.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Text = "125";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label20.Name = "label20";
            this.label20.TabIndex = 28;
            // 
            // label21
            // 
            this.label21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label21.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Text = "250";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label21.Name = "label21";
            this.label21.TabIndex = 29;
            // 
            // label22
            // 
            this.label22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label22.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Text = "500";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label22.Name = "label22";
            this.label22.TabIndex = 30;
            // 
            // label23
            // 
            this.label23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label23.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Text = "750";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label23.Name = "label23";
            this.label23.TabIndex = 31;
            // 
            // label24
            // 
            this.label24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label24.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Text = "1000";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label24.Name = "label24";
            this.label24.TabIndex = 32;
            // 
            // label25
            // 
            this.label25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label25.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Text = "1500";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label25.Name = "label25";
            this.label25.TabIndex = 33;
            // 
            // label26
            // 
            this.label26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label26.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Text = "2000";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label26.Name = "label26";
            this.label26.TabIndex = 34;
            // 
            // label27
            // 
            this.label27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label27.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Text = "3000";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label27.Name = "label27";
            this.label27.TabIndex = 35;
            // 
            // label28
            // 
            this.label28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label28.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Text = "4000";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label28.Name = "label28";
            this.label28.TabIndex = 36;
            // 
            // label29
            // 
            this.label29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label29.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Text = "6000";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label29.Name = "label29";
            this.label29.TabIndex = 37;
            // 
            // label31
            // 
            this.label31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label31.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.Text = "8000";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label31.Name = "label31";
            this.label31.TabIndex = 38;
            // 
            // tableLayoutPanel16
            // 
            this.tableLayoutPanel16.ColumnCount = 1;
            this.tableLayoutPanel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel16.RowCount = 2;
            this.tableLayoutPanel16.Controls.Add(this.StimulusLeft, 0, 0);
            this.tableLayoutPanel16.Controls.Add(this.Masking, 0, 1);
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel16.Name = "tableLayoutPanel16";
            this.tableLayoutPanel16.TabIndex = 39;
            // 
            // StimulusLeft
            // 
            this.StimulusLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StimulusLeft.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StimulusLeft.ForeColor = System.Drawing.Color.Blue;
            this.StimulusLeft.Text = "Left stimulus";
            this.StimulusLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.StimulusLeft.Name = "StimulusLeft";
            this.StimulusLeft.TabIndex = 40;
            // 
            // Masking
            // 
            this.Masking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Masking.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Masking.ForeColor = System.Drawing.Color.Blue;
            this.Masking.Text = "Left masking";
            this.Masking.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Masking.Name = "Masking";
            this.Masking.TabIndex = 41;
            // 
            // tableLayoutPanel13
            // 
            this.tableLayoutPanel13.ColumnCount = 11;
            this.tableLayoutPanel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel13.RowCount = 2;
            this.tableLayoutPanel13.Controls.Add(this.lbl_left_125, 0, 0);
            this.tableLayoutPanel13.Controls.Add(this.lbl_left_125_masking, 0, 1);
            this.tableLayoutPanel13.Controls.Add(this.lbl_left_250, 1, 0);
            this.tableLayoutPanel13.Controls.Add(this.lbl_left_250_masking, 1, 1);
            this.tableLayoutPanel13.Controls.Add(this.lbl_left_500, 2, 0);
            this.tableLayoutPanel13.Controls.Add(this.lbl_left_500_maksing, 2, 1);
            this.tableLayoutPanel13.Controls.Add(this.lbl_left_750, 3, 0);
            this.tableLayoutPanel13.Controls.Add(this.lbl_left_750_masking, 3, 1);
            this.tableLayoutPanel13.Controls.Add(this.lbl_left_1000, 4, 0);
            this.tableLayoutPanel13.Controls.Add(this.lbl_left_1000_masking, 4, 1);
            this.tableLayoutPanel13.Controls.Add(this.lbl_left_1500, 5, 0);
            this.tableLayoutPanel13.Controls.Add(this.lbl_left_1500_masking, 5, 1);
            this.tableLayoutPanel13.Controls.Add(this.lbl_left_2000, 6, 0);
            this.tableLayoutPanel13.Controls.Add(this.lbl_left_2000_masking, 6, 1);
            this.tableLayoutPanel13.Controls.Add(this.lbl_left_3000, 7, 0);
            this.tableLayoutPanel13.Controls.Add(this.lbl_left_3000_masking, 7, 1);
            this.tableLayoutPanel13.Controls.Add(this.lbl_left_4000, 8, 0);
            this.tableLayoutPanel13.Controls.Add(this.lbl_left_4000_masking, 8, 1);
            this.tableLayoutPanel13.Controls.Add(this.lbl_left_6000, 9, 0);
            this.tableLayoutPanel13.Controls.Add(this.lbl_left_6000_masking, 9, 1);
            this.tableLayoutPanel13.Controls.Add(this.lbl_left_8000, 10, 0);
            this.tableLayoutPanel13.Controls.Add(this.lbl_left_8000_masking, 10, 1);
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            this.tableLayoutPanel13.TabIndex = 42;
            // 
            // lbl_left_125
            // 
            this.lbl_left_125.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_left_125.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_left_125.ForeColor = System.Drawing.Color.Blue;
            this.lbl_left_125.Text = "-";
            this.lbl_left_125.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_left_125.Name = "lbl_left_125";
            this.lbl_left_125.TabIndex = 43;
            // 
            // lbl_left_125_masking
            // 
            this.lbl_left_125_masking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_left_125_masking.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_left_125_masking.ForeColor = System.Drawing.Color.Blue;
            this.lbl_left_125_masking.Text = "-";
            this.lbl_left_125_masking.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_left_125_masking.Name = "lbl_left_125_masking";
            this.lbl_left_125_masking.TabIndex = 44;
            // 
            // lbl_left_250
            // 
            this.lbl_left_250.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_left_250.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_left_250.ForeColor = System.Drawing.Color.Blue;
            this.lbl_left_250.Text = "-";
            this.lbl_left_250.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_left_250.Name = "lbl_left_250";
            this.lbl_left_250.TabIndex = 45;
            // 
            // lbl_left_250_masking
            // 
            this.lbl_left_250_masking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_left_250_masking.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_left_250_masking.ForeColor = System.Drawing.Color.Blue;
            this.lbl_left_250_masking.Text = "-";
            this.lbl_left_250_masking.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_left_250_masking.Name = "lbl_left_250_masking";
            this.lbl_left_250_masking.TabIndex = 46;
            // 
            // lbl_left_500
            // 
            this.lbl_left_500.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_left_500.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_left_500.ForeColor = System.Drawing.Color.Blue;
            this.lbl_left_500.Text = "-";
            this.lbl_left_500.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_left_500.Name = "lbl_left_500";
            this.lbl_left_500.TabIndex = 47;
            // 
            // lbl_left_500_maksing
            // 
            this.lbl_left_500_maksing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_left_500_maksing.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_left_500_maksing.ForeColor = System.Drawing.Color.Blue;
            this.lbl_left_500_maksing.Text = "-";
            this.lbl_left_500_maksing.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_left_500_maksing.Name = "lbl_left_500_maksing";
            this.lbl_left_500_maksing.TabIndex = 48;
            // 
            // lbl_left_750
            // 
            this.lbl_left_750.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_left_750.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_left_750.ForeColor = System.Drawing.Color.Blue;
            this.lbl_left_750.Text = "-";
            this.lbl_left_750.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_left_750.Name = "lbl_left_750";
            this.lbl_left_750.TabIndex = 49;
            // 
            // lbl_left_750_masking
            // 
            this.lbl_left_750_masking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_left_750_masking.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_left_750_masking.ForeColor = System.Drawing.Color.Blue;
            this.lbl_left_750_masking.Text = "-";
            this.lbl_left_750_masking.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_left_750_masking.Name = "lbl_left_750_masking";
            this.lbl_left_750_masking.TabIndex = 50;
            // 
            // lbl_left_1000
            // 
            this.lbl_left_1000.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_left_1000.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_left_1000.ForeColor = System.Drawing.Color.Blue;
            this.lbl_left_1000.Text = "-";
            this.lbl_left_1000.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_left_1000.Name = "lbl_left_1000";
            this.lbl_left_1000.TabIndex = 51;
            // 
            // lbl_left_1000_masking
            // 
            this.lbl_left_1000_masking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_left_1000_masking.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_left_1000_masking.ForeColor = System.Drawing.Color.Blue;
            this.lbl_left_1000_masking.Text = "-";
            this.lbl_left_1000_masking.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_left_1000_masking.Name = "lbl_left_1000_masking";
            this.lbl_left_1000_masking.TabIndex = 52;
            // 
            // lbl_left_1500
            // 
            this.lbl_left_1500.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_left_1500.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_left_1500.ForeColor = System.Drawing.Color.Blue;
            this.lbl_left_1500.Text = "-";
            this.lbl_left_1500.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_left_1500.Name = "lbl_left_1500";
            this.lbl_left_1500.TabIndex = 53;
            // 
            // lbl_left_1500_masking
            // 
            this.lbl_left_1500_masking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_left_1500_masking.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_left_1500_masking.ForeColor = System.Drawing.Color.Blue;
            this.lbl_left_1500_masking.Text = "-";
            this.lbl_left_1500_masking.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_left_1500_masking.Name = "lbl_left_1500_masking";
            this.lbl_left_1500_masking.TabIndex = 54;
            // 
            // lbl_left_2000
            // 
            this.lbl_left_2000.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_left_2000.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_left_2000.ForeColor = System.Drawing.Color.Blue;
            this.lbl_left_2000.Text = "-";
            this.lbl_left_2000.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_left_2000.Name = "lbl_left_2000";
            this.lbl_left_2000.TabIndex = 55;
            // 
            // lbl_left_2000_masking
            // 
            this.lbl_left_2000_masking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_left_2000_masking.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_left_2000_masking.ForeColor = System.Drawing.Color.Blue;
            this.lbl_left_2000_masking.Text = "-";
            this.lbl_left_2000_masking.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_left_2000_masking.Name = "lbl_left_2000_masking";
            this.lbl_left_2000_masking.TabIndex = 56;
            // 
            // lbl_left_3000
            // 
            this.lbl_left_3000.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_left_3000.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_left_3000.ForeColor = System.Drawing.Color.Blue;
            this.lbl_left_3000.Text = "-";
            this.lbl_left_3000.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_left_3000.Name = "lbl_left_3000";
            this.lbl_left_3000.TabIndex = 57;
            // 
            // lbl_left_3000_masking
            // 
            this.lbl_left_3000_masking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_left_3000_masking.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_left_3000_masking.ForeColor = System.Drawing.Color.Blue;
            this.lbl_left_3000_masking.Text = "-";
            this.lbl_left_3000_masking.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_left_3000_masking.Name = "lbl_left_3000_masking";
            this.lbl_left_3000_masking.TabIndex = 58;
            // 
            // lbl_left_4000
            // 
            this.lbl_left_4000.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_left_4000.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_left_4000.ForeColor = System.Drawing.Color.Blue;
            this.lbl_left_4000.Text = "-";
            this.lbl_left_4000.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_left_4000.Name = "lbl_left_4000";
            this.lbl_left_4000.TabIndex = 59;
            // 
            // lbl_left_4000_masking
            // 
            this.lbl_left_4000_masking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_left_4000_masking.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_left_4000_masking.ForeColor = System.Drawing.Color.Blue;
            this.lbl_left_4000_masking.Text = "-";
            this.lbl_left_4000_masking.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_left_4000_masking.Name = "lbl_left_4000_masking";
            this.lbl_left_4000_masking.TabIndex = 60;
            // 
            // lbl_left_6000
            // 
            this.lbl_left_6000.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_left_6000.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_left_6000.ForeColor = System.Drawing.Color.Blue;
            this.lbl_left_6000.Text = "-";
            this.lbl_left_6000.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_left_6000.Name = "lbl_left_6000";
            this.lbl_left_6000.TabIndex = 61;
            // 
            // lbl_left_6000_masking
            // 
            this.lbl_left_6000_masking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_left_6000_masking.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_left_6000_masking.ForeColor = System.Drawing.Color.Blue;
            this.lbl_left_6000_masking.Text = "-";
            this.lbl_left_6000_masking.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_left_6000_masking.Name = "lbl_left_6000_masking";
            this.lbl_left_6000_masking.TabIndex = 62;
            // 
            // lbl_left_8000
            // 
            this.lbl_left_8000.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_left_8000.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_left_8000.ForeColor = System.Drawing.Color.Blue;
            this.lbl_left_8000.Text = "-";
            this.lbl_left_8000.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_left_8000.Name = "lbl_left_8000";
            this.lbl_left_8000.TabIndex = 63;
            // 
            // lbl_left_8000_masking
            // 
            this.lbl_left_8000_masking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_left_8000_masking.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_left_8000_masking.ForeColor = System.Drawing.Color.Blue;
            this.lbl_left_8000_masking.Text = "-";
            this.lbl_left_8000_masking.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_left_8000_masking.Name = "lbl_left_8000_masking";
            this.lbl_left_8000_masking.TabIndex = 64;
            // 
            // tableLayoutPanel15
            // 
            this.tableLayoutPanel15.ColumnCount = 1;
            this.tableLayoutPanel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel15.RowCount = 2;
            this.tableLayoutPanel15.Controls.Add(this.StimulusRight, 0, 0);
            this.tableLayoutPanel15.Controls.Add(this.MaskingRight, 0, 1);
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel15.Name = "tableLayoutPanel15";
            this.tableLayoutPanel15.TabIndex = 65;
            // 
            // StimulusRight
            // 
            this.StimulusRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StimulusRight.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StimulusRight.ForeColor = System.Drawing.Color.Red;
            this.StimulusRight.Text = "Right stimulus";
            this.StimulusRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.StimulusRight.Name = "StimulusRight";
            this.StimulusRight.TabIndex = 66;
            // 
            // MaskingRight
            // 
            this.MaskingRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MaskingRight.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaskingRight.ForeColor = System.Drawing.Color.Red;
            this.MaskingRight.Text = "Right masking";
            this.MaskingRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.MaskingRight.Name = "MaskingRight";
            this.MaskingRight.TabIndex = 67;
            // 
            // tableLayoutPanel14
            // 
            this.tableLayoutPanel14.ColumnCount = 11;
            this.tableLayoutPanel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel14.RowCount = 2;
            this.tableLayoutPanel14.Controls.Add(this.lbl_right_125, 0, 0);
            this.tableLayoutPanel14.Controls.Add(this.lbl_right_125_masking, 0, 1);
            this.tableLayoutPanel14.Controls.Add(this.lbl_right_250, 1, 0);
            this.tableLayoutPanel14.Controls.Add(this.lbl_right_250_masking, 1, 1);
            this.tableLayoutPanel14.Controls.Add(this.lbl_right_500, 2, 0);
            this.tableLayoutPanel14.Controls.Add(this.lbl_right_500_masking, 2, 1);
            this.tableLayoutPanel14.Controls.Add(this.lbl_right_750, 3, 0);
            this.tableLayoutPanel14.Controls.Add(this.lbl_right_750_masking, 3, 1);
            this.tableLayoutPanel14.Controls.Add(this.lbl_right_1000, 4, 0);
            this.tableLayoutPanel14.Controls.Add(this.lbl_right_1000_masking, 4, 1);
            this.tableLayoutPanel14.Controls.Add(this.lbl_right_1500, 5, 0);
            this.tableLayoutPanel14.Controls.Add(this.lbl_right_1500_masking, 5, 1);
            this.tableLayoutPanel14.Controls.Add(this.lbl_right_2000, 6, 0);
            this.tableLayoutPanel14.Controls.Add(this.lbl_right_2000_masking, 6, 1);
            this.tableLayoutPanel14.Controls.Add(this.lbl_right_3000, 7, 0);
            this.tableLayoutPanel14.Controls.Add(this.lbl_right_3000_masking, 7, 1);
            this.tableLayoutPanel14.Controls.Add(this.lbl_right_4000, 8, 0);
            this.tableLayoutPanel14.Controls.Add(this.lbl_right_4000_masking, 8, 1);
            this.tableLayoutPanel14.Controls.Add(this.lbl_right_6000, 9, 0);
            this.tableLayoutPanel14.Controls.Add(this.lbl_right_6000_masking, 9, 1);
            this.tableLayoutPanel14.Controls.Add(this.lbl_right_8000, 10, 0);
            this.tableLayoutPanel14.Controls.Add(this.lbl_right_8000_masking, 10, 1);
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel14.Name = "tableLayoutPanel14";
            this.tableLayoutPanel14.TabIndex = 68;
            // 
            // lbl_right_125
            // 
            this.lbl_right_125.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_right_125.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_right_125.ForeColor = System.Drawing.Color.Red;
            this.lbl_right_125.Text = "-";
            this.lbl_right_125.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_right_125.Name = "lbl_right_125";
            this.lbl_right_125.TabIndex = 69;
            // 
            // lbl_right_125_masking
            // 
            this.lbl_right_125_masking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_right_125_masking.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_right_125_masking.ForeColor = System.Drawing.Color.Red;
            this.lbl_right_125_masking.Text = "-";
            this.lbl_right_125_masking.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_right_125_masking.Name = "lbl_right_125_masking";
            this.lbl_right_125_masking.TabIndex = 70;
            // 
            // lbl_right_250
            // 
            this.lbl_right_250.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_right_250.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_right_250.ForeColor = System.Drawing.Color.Red;
            this.lbl_right_250.Text = "-";
            this.lbl_right_250.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_right_250.Name = "lbl_right_250";
            this.lbl_right_250.TabIndex = 71;
            // 
            // lbl_right_250_masking
            // 
            this.lbl_right_250_masking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_right_250_masking.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_right_250_masking.ForeColor = System.Drawing.Color.Red;
            this.lbl_right_250_masking.Text = "-";
            this.lbl_right_250_masking.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_right_250_masking.Name = "lbl_right_250_masking";
            this.lbl_right_250_masking.TabIndex = 72;
            // 
            // lbl_right_500
            // 
            this.lbl_right_500.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_right_500.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_right_500.ForeColor = System.Drawing.Color.Red;
            this.lbl_right_500.Text = "-";
            this.lbl_right_500.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_right_500.Name = "lbl_right_500";
            this.lbl_right_500.TabIndex = 73;
            // 
            // lbl_right_500_masking
            // 
            this.lbl_right_500_masking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_right_500_masking.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_right_500_masking.ForeColor = System.Drawing.Color.Red;
            this.lbl_right_500_masking.Text = "-";
            this.lbl_right_500_masking.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_right_500_masking.Name = "lbl_right_500_masking";
            this.lbl_right_500_masking.TabIndex = 74;
            // 
            // lbl_right_750
            // 
            this.lbl_right_750.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_right_750.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_right_750.ForeColor = System.Drawing.Color.Red;
            this.lbl_right_750.Text = "-";
            this.lbl_right_750.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_right_750.Name = "lbl_right_750";
            this.lbl_right_750.TabIndex = 75;
            // 
            // lbl_right_750_masking
            // 
            this.lbl_right_750_masking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_right_750_masking.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_right_750_masking.ForeColor = System.Drawing.Color.Red;
            this.lbl_right_750_masking.Text = "-";
            this.lbl_right_750_masking.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_right_750_masking.Name = "lbl_right_750_masking";
            this.lbl_right_750_masking.TabIndex = 76;
            // 
            // lbl_right_1000
            // 
            this.lbl_right_1000.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_right_1000.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_right_1000.ForeColor = System.Drawing.Color.Red;
            this.lbl_right_1000.Text = "-";
            this.lbl_right_1000.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_right_1000.Name = "lbl_right_1000";
            this.lbl_right_1000.TabIndex = 77;
            // 
            // lbl_right_1000_masking
            // 
            this.lbl_right_1000_masking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_right_1000_masking.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_right_1000_masking.ForeColor = System.Drawing.Color.Red;
            this.lbl_right_1000_masking.Text = "-";
            this.lbl_right_1000_masking.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_right_1000_masking.Name = "lbl_right_1000_masking";
            this.lbl_right_1000_masking.TabIndex = 78;
            // 
            // lbl_right_1500
            // 
            this.lbl_right_1500.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_right_1500.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_right_1500.ForeColor = System.Drawing.Color.Red;
            this.lbl_right_1500.Text = "-";
            this.lbl_right_1500.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_right_1500.Name = "lbl_right_1500";
            this.lbl_right_1500.TabIndex = 79;
            // 
            // lbl_right_1500_masking
            // 
            this.lbl_right_1500_masking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_right_1500_masking.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_right_1500_masking.ForeColor = System.Drawing.Color.Red;
            this.lbl_right_1500_masking.Text = "-";
            this.lbl_right_1500_masking.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_right_1500_masking.Name = "lbl_right_1500_masking";
            this.lbl_right_1500_masking.TabIndex = 80;
            // 
            // lbl_right_2000
            // 
            this.lbl_right_2000.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_right_2000.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_right_2000.ForeColor = System.Drawing.Color.Red;
            this.lbl_right_2000.Text = "-";
            this.lbl_right_2000.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_right_2000.Name = "lbl_right_2000";
            this.lbl_right_2000.TabIndex = 81;
            // 
            // lbl_right_2000_masking
            // 
            this.lbl_right_2000_masking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_right_2000_masking.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_right_2000_masking.ForeColor = System.Drawing.Color.Red;
            this.lbl_right_2000_masking.Text = "-";
            this.lbl_right_2000_masking.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_right_2000_masking.Name = "lbl_right_2000_masking";
            this.lbl_right_2000_masking.TabIndex = 82;
            // 
            // lbl_right_3000
            // 
            this.lbl_right_3000.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_right_3000.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_right_3000.ForeColor = System.Drawing.Color.Red;
            this.lbl_right_3000.Text = "-";
            this.lbl_right_3000.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_right_3000.Name = "lbl_right_3000";
            this.lbl_right_3000.TabIndex = 83;
            // 
            // lbl_right_3000_masking
            // 
            this.lbl_right_3000_masking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_right_3000_masking.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_right_3000_masking.ForeColor = System.Drawing.Color.Red;
            this.lbl_right_3000_masking.Text = "-";
            this.lbl_right_3000_masking.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_right_3000_masking.Name = "lbl_right_3000_masking";
            this.lbl_right_3000_masking.TabIndex = 84;
            // 
            // lbl_right_4000
            // 
            this.lbl_right_4000.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_right_4000.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_right_4000.ForeColor = System.Drawing.Color.Red;
            this.lbl_right_4000.Text = "-";
            this.lbl_right_4000.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_right_4000.Name = "lbl_right_4000";
            this.lbl_right_4000.TabIndex = 85;
            // 
            // lbl_right_4000_masking
            // 
            this.lbl_right_4000_masking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_right_4000_masking.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_right_4000_masking.ForeColor = System.Drawing.Color.Red;
            this.lbl_right_4000_masking.Text = "-";
            this.lbl_right_4000_masking.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_right_4000_masking.Name = "lbl_right_4000_masking";
            this.lbl_right_4000_masking.TabIndex = 86;
            // 
            // lbl_right_6000
            // 
            this.lbl_right_6000.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_right_6000.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_right_6000.ForeColor = System.Drawing.Color.Red;
            this.lbl_right_6000.Text = "-";
            this.lbl_right_6000.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_right_6000.Name = "lbl_right_6000";
            this.lbl_right_6000.TabIndex = 87;
            // 
            // lbl_right_6000_masking
            // 
            this.lbl_right_6000_masking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_right_6000_masking.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_right_6000_masking.ForeColor = System.Drawing.Color.Red;
            this.lbl_right_6000_masking.Text = "-";
            this.lbl_right_6000_masking.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_right_6000_masking.Name = "lbl_right_6000_masking";
            this.lbl_right_6000_masking.TabIndex = 88;
            // 
            // lbl_right_8000
            // 
            this.lbl_right_8000.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_right_8000.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_right_8000.ForeColor = System.Drawing.Color.Red;
            this.lbl_right_8000.Text = "-";
            this.lbl_right_8000.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_right_8000.Name = "lbl_right_8000";
            this.lbl_right_8000.TabIndex = 89;
            // 
            // lbl_right_8000_masking
            // 
            this.lbl_right_8000_masking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_right_8000_masking.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_right_8000_masking.ForeColor = System.Drawing.Color.Red;
            this.lbl_right_8000_masking.Text = "-";
            this.lbl_right_8000_masking.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_right_8000_masking.Name = "lbl_right_8000_masking";
            this.lbl_right_8000_masking.TabIndex = 90;
            // 
            // tableLayoutPanel18
            // 
            this.tableLayoutPanel18.ColumnCount = 2;
            this.tableLayoutPanel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel18.RowCount = 3;
            this.tableLayoutPanel18.Controls.Add(this.tableLayoutPanel19, 0, 0);
            this.tableLayoutPanel18.Controls.Add(this.tableLayoutPanel24, 1, 0);
            this.tableLayoutPanel18.Controls.Add(this.tableLayoutPanel22, 0, 1);
            this.tableLayoutPanel18.Controls.Add(this.tableLayoutPanel20, 1, 1);
            this.tableLayoutPanel18.Controls.Add(this.tableLayoutPanel23, 0, 2);
            this.tableLayoutPanel18.Controls.Add(this.tableLayoutPanel21, 1, 2);
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.3F));
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.3F));
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.3F));
            this.tableLayoutPanel18.Name = "tableLayoutPanel18";
            this.tableLayoutPanel18.TabIndex = 91;
            // 
            // tableLayoutPanel19
            // 
            this.tableLayoutPanel19.ColumnCount = 1;
            this.tableLayoutPanel19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel19.RowCount = 1;
            this.tableLayoutPanel19.Controls.Add(this.label54, 0, 0);
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel19.Name = "tableLayoutPanel19";
            this.tableLayoutPanel19.TabIndex = 92;
            // 
            // label54
            // 
            this.label54.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label54.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label54.Text = "Bone (Hz)";
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label54.Name = "label54";
            this.label54.TabIndex = 93;
            // 
            // tableLayoutPanel24
            // 
            this.tableLayoutPanel24.ColumnCount = 11;
            this.tableLayoutPanel24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel24.RowCount = 1;
            this.tableLayoutPanel24.Controls.Add(this.label133, 0, 0);
            this.tableLayoutPanel24.Controls.Add(this.label134, 1, 0);
            this.tableLayoutPanel24.Controls.Add(this.label135, 2, 0);
            this.tableLayoutPanel24.Controls.Add(this.label136, 3, 0);
            this.tableLayoutPanel24.Controls.Add(this.label137, 4, 0);
            this.tableLayoutPanel24.Controls.Add(this.label138, 5, 0);
            this.tableLayoutPanel24.Controls.Add(this.label139, 6, 0);
            this.tableLayoutPanel24.Controls.Add(this.label140, 7, 0);
            this.tableLayoutPanel24.Controls.Add(this.label141, 8, 0);
            this.tableLayoutPanel24.Controls.Add(this.label142, 9, 0);
            this.tableLayoutPanel24.Controls.Add(this.label143, 10, 0);
            this.tableLayoutPanel24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tableLayoutPanel24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tableLayoutPanel24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tableLayoutPanel24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tableLayoutPanel24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tableLayoutPanel24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tableLayoutPanel24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tableLayoutPanel24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tableLayoutPanel24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tableLayoutPanel24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tableLayoutPanel24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tableLayoutPanel24.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel24.Name = "tableLayoutPanel24";
            this.tableLayoutPanel24.TabIndex = 94;
            // 
            // label133
            // 
            this.label133.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label133.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label133.Text = "125";
            this.label133.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label133.Name = "label133";
            this.label133.TabIndex = 95;
            // 
            // label134
            // 
            this.label134.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label134.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label134.Text = "250";
            this.label134.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label134.Name = "label134";
            this.label134.TabIndex = 96;
            // 
            // label135
            // 
            this.label135.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label135.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label135.Text = "500";
            this.label135.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label135.Name = "label135";
            this.label135.TabIndex = 97;
            // 
            // label136
            // 
            this.label136.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label136.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label136.Text = "750";
            this.label136.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label136.Name = "label136";
            this.label136.TabIndex = 98;
            // 
            // label137
            // 
            this.label137.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label137.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label137.Text = "1000";
            this.label137.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label137.Name = "label137";
            this.label137.TabIndex = 99;
            // 
            // label138
            // 
            this.label138.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label138.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label138.Text = "1500";
            this.label138.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label138.Name = "label138";
            this.label138.TabIndex = 100;
            // 
            // label139
            // 
            this.label139.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label139.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label139.Text = "2000";
            this.label139.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label139.Name = "label139";
            this.label139.TabIndex = 101;
            // 
            // label140
            // 
            this.label140.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label140.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label140.Text = "3000";
            this.label140.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label140.Name = "label140";
            this.label140.TabIndex = 102;
            // 
            // label141
            // 
            this.label141.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label141.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label141.Text = "4000";
            this.label141.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label141.Name = "label141";
            this.label141.TabIndex = 103;
            // 
            // label142
            // 
            this.label142.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label142.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label142.Text = "6000";
            this.label142.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label142.Name = "label142";
            this.label142.TabIndex = 104;
            // 
            // label143
            // 
            this.label143.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label143.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label143.Text = "8000";
            this.label143.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label143.Name = "label143";
            this.label143.TabIndex = 105;
            // 
            // tableLayoutPanel22
            // 
            this.tableLayoutPanel22.ColumnCount = 1;
            this.tableLayoutPanel22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel22.RowCount = 2;
            this.tableLayoutPanel22.Controls.Add(this.label123, 0, 0);
            this.tableLayoutPanel22.Controls.Add(this.label124, 0, 1);
            this.tableLayoutPanel22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel22.Name = "tableLayoutPanel22";
            this.tableLayoutPanel22.TabIndex = 106;
            // 
            // label123
            // 
            this.label123.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label123.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label123.ForeColor = System.Drawing.Color.Blue;
            this.label123.Text = "Left stimulus";
            this.label123.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label123.Name = "label123";
            this.label123.TabIndex = 107;
            // 
            // label124
            // 
            this.label124.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label124.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label124.ForeColor = System.Drawing.Color.Blue;
            this.label124.Text = "Left masking";
            this.label124.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label124.Name = "label124";
            this.label124.TabIndex = 108;
            // 
            // tableLayoutPanel20
            // 
            this.tableLayoutPanel20.ColumnCount = 11;
            this.tableLayoutPanel20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel20.RowCount = 2;
            this.tableLayoutPanel20.Controls.Add(this.label62, 0, 0);
            this.tableLayoutPanel20.Controls.Add(this.label83, 0, 1);
            this.tableLayoutPanel20.Controls.Add(this.lbl_left_250_bone, 1, 0);
            this.tableLayoutPanel20.Controls.Add(this.lbl_left_250_bone_masking, 1, 1);
            this.tableLayoutPanel20.Controls.Add(this.lbl_left_500_bone, 2, 0);
            this.tableLayoutPanel20.Controls.Add(this.lbl_left_500_bone_masking, 2, 1);
            this.tableLayoutPanel20.Controls.Add(this.lbl_left_750_bone, 3, 0);
            this.tableLayoutPanel20.Controls.Add(this.lbl_left_750_bone_masking, 3, 1);
            this.tableLayoutPanel20.Controls.Add(this.lbl_left_1000_bone, 4, 0);
            this.tableLayoutPanel20.Controls.Add(this.lbl_left_1000_bone_masking, 4, 1);
            this.tableLayoutPanel20.Controls.Add(this.lbl_left_1500_bone, 5, 0);
            this.tableLayoutPanel20.Controls.Add(this.lbl_left_1500_bone_masking, 5, 1);
            this.tableLayoutPanel20.Controls.Add(this.lbl_left_2000_bone, 6, 0);
            this.tableLayoutPanel20.Controls.Add(this.lbl_left_2000_bone_masking, 6, 1);
            this.tableLayoutPanel20.Controls.Add(this.lbl_left_3000_bone, 7, 0);
            this.tableLayoutPanel20.Controls.Add(this.lbl_left_3000_bone_masking, 7, 1);
            this.tableLayoutPanel20.Controls.Add(this.lbl_left_4000_bone, 8, 0);
            this.tableLayoutPanel20.Controls.Add(this.lbl_left_4000_bone_masking, 8, 1);
            this.tableLayoutPanel20.Controls.Add(this.label64, 9, 0);
            this.tableLayoutPanel20.Controls.Add(this.label76, 9, 1);
            this.tableLayoutPanel20.Controls.Add(this.label66, 10, 0);
            this.tableLayoutPanel20.Controls.Add(this.label77, 10, 1);
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel20.Name = "tableLayoutPanel20";
            this.tableLayoutPanel20.TabIndex = 109;
            // 
            // label62
            // 
            this.label62.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label62.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label62.ForeColor = System.Drawing.Color.Blue;
            this.label62.Text = "";
            this.label62.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label62.Name = "label62";
            this.label62.TabIndex = 110;
            // 
            // label83
            // 
            this.label83.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label83.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label83.ForeColor = System.Drawing.Color.Blue;
            this.label83.Text = "";
            this.label83.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label83.Name = "label83";
            this.label83.TabIndex = 111;
            // 
            // lbl_left_250_bone
            // 
            this.lbl_left_250_bone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_left_250_bone.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_left_250_bone.ForeColor = System.Drawing.Color.Blue;
            this.lbl_left_250_bone.Text = "-";
            this.lbl_left_250_bone.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_left_250_bone.Name = "lbl_left_250_bone";
            this.lbl_left_250_bone.TabIndex = 112;
            // 
            // lbl_left_250_bone_masking
            // 
            this.lbl_left_250_bone_masking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_left_250_bone_masking.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_left_250_bone_masking.ForeColor = System.Drawing.Color.Blue;
            this.lbl_left_250_bone_masking.Text = "-";
            this.lbl_left_250_bone_masking.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_left_250_bone_masking.Name = "lbl_left_250_bone_masking";
            this.lbl_left_250_bone_masking.TabIndex = 113;
            // 
            // lbl_left_500_bone
            // 
            this.lbl_left_500_bone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_left_500_bone.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_left_500_bone.ForeColor = System.Drawing.Color.Blue;
            this.lbl_left_500_bone.Text = "-";
            this.lbl_left_500_bone.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_left_500_bone.Name = "lbl_left_500_bone";
            this.lbl_left_500_bone.TabIndex = 114;
            // 
            // lbl_left_500_bone_masking
            // 
            this.lbl_left_500_bone_masking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_left_500_bone_masking.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_left_500_bone_masking.ForeColor = System.Drawing.Color.Blue;
            this.lbl_left_500_bone_masking.Text = "-";
            this.lbl_left_500_bone_masking.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_left_500_bone_masking.Name = "lbl_left_500_bone_masking";
            this.lbl_left_500_bone_masking.TabIndex = 115;
            // 
            // lbl_left_750_bone
            // 
            this.lbl_left_750_bone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_left_750_bone.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_left_750_bone.ForeColor = System.Drawing.Color.Blue;
            this.lbl_left_750_bone.Text = "-";
            this.lbl_left_750_bone.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_left_750_bone.Name = "lbl_left_750_bone";
            this.lbl_left_750_bone.TabIndex = 116;
            // 
            // lbl_left_750_bone_masking
            // 
            this.lbl_left_750_bone_masking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_left_750_bone_masking.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_left_750_bone_masking.ForeColor = System.Drawing.Color.Blue;
            this.lbl_left_750_bone_masking.Text = "-";
            this.lbl_left_750_bone_masking.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_left_750_bone_masking.Name = "lbl_left_750_bone_masking";
            this.lbl_left_750_bone_masking.TabIndex = 117;
            // 
            // lbl_left_1000_bone
            // 
            this.lbl_left_1000_bone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_left_1000_bone.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_left_1000_bone.ForeColor = System.Drawing.Color.Blue;
            this.lbl_left_1000_bone.Text = "-";
            this.lbl_left_1000_bone.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_left_1000_bone.Name = "lbl_left_1000_bone";
            this.lbl_left_1000_bone.TabIndex = 118;
            // 
            // lbl_left_1000_bone_masking
            // 
            this.lbl_left_1000_bone_masking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_left_1000_bone_masking.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_left_1000_bone_masking.ForeColor = System.Drawing.Color.Blue;
            this.lbl_left_1000_bone_masking.Text = "-";
            this.lbl_left_1000_bone_masking.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_left_1000_bone_masking.Name = "lbl_left_1000_bone_masking";
            this.lbl_left_1000_bone_masking.TabIndex = 119;
            // 
            // lbl_left_1500_bone
            // 
            this.lbl_left_1500_bone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_left_1500_bone.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_left_1500_bone.ForeColor = System.Drawing.Color.Blue;
            this.lbl_left_1500_bone.Text = "-";
            this.lbl_left_1500_bone.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_left_1500_bone.Name = "lbl_left_1500_bone";
            this.lbl_left_1500_bone.TabIndex = 120;
            // 
            // lbl_left_1500_bone_masking
            // 
            this.lbl_left_1500_bone_masking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_left_1500_bone_masking.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_left_1500_bone_masking.ForeColor = System.Drawing.Color.Blue;
            this.lbl_left_1500_bone_masking.Text = "-";
            this.lbl_left_1500_bone_masking.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_left_1500_bone_masking.Name = "lbl_left_1500_bone_masking";
            this.lbl_left_1500_bone_masking.TabIndex = 121;
            // 
            // lbl_left_2000_bone
            // 
            this.lbl_left_2000_bone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_left_2000_bone.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_left_2000_bone.ForeColor = System.Drawing.Color.Blue;
            this.lbl_left_2000_bone.Text = "-";
            this.lbl_left_2000_bone.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_left_2000_bone.Name = "lbl_left_2000_bone";
            this.lbl_left_2000_bone.TabIndex = 122;
            // 
            // lbl_left_2000_bone_masking
            // 
            this.lbl_left_2000_bone_masking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_left_2000_bone_masking.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_left_2000_bone_masking.ForeColor = System.Drawing.Color.Blue;
            this.lbl_left_2000_bone_masking.Text = "-";
            this.lbl_left_2000_bone_masking.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_left_2000_bone_masking.Name = "lbl_left_2000_bone_masking";
            this.lbl_left_2000_bone_masking.TabIndex = 123;
            // 
            // lbl_left_3000_bone
            // 
            this.lbl_left_3000_bone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_left_3000_bone.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_left_3000_bone.ForeColor = System.Drawing.Color.Blue;
            this.lbl_left_3000_bone.Text = "-";
            this.lbl_left_3000_bone.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_left_3000_bone.Name = "lbl_left_3000_bone";
            this.lbl_left_3000_bone.TabIndex = 124;
            // 
            // lbl_left_3000_bone_masking
            // 
            this.lbl_left_3000_bone_masking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_left_3000_bone_masking.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_left_3000_bone_masking.ForeColor = System.Drawing.Color.Blue;
            this.lbl_left_3000_bone_masking.Text = "-";
            this.lbl_left_3000_bone_masking.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_left_3000_bone_masking.Name = "lbl_left_3000_bone_masking";
            this.lbl_left_3000_bone_masking.TabIndex = 125;
            // 
            // lbl_left_4000_bone
            // 
            this.lbl_left_4000_bone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_left_4000_bone.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_left_4000_bone.ForeColor = System.Drawing.Color.Blue;
            this.lbl_left_4000_bone.Text = "-";
            this.lbl_left_4000_bone.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_left_4000_bone.Name = "lbl_left_4000_bone";
            this.lbl_left_4000_bone.TabIndex = 126;
            // 
            // lbl_left_4000_bone_masking
            // 
            this.lbl_left_4000_bone_masking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_left_4000_bone_masking.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_left_4000_bone_masking.ForeColor = System.Drawing.Color.Blue;
            this.lbl_left_4000_bone_masking.Text = "-";
            this.lbl_left_4000_bone_masking.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_left_4000_bone_masking.Name = "lbl_left_4000_bone_masking";
            this.lbl_left_4000_bone_masking.TabIndex = 127;
            // 
            // label64
            // 
            this.label64.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label64.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label64.ForeColor = System.Drawing.Color.Blue;
            this.label64.Text = "";
            this.label64.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label64.Name = "label64";
            this.label64.TabIndex = 128;
            // 
            // label76
            // 
            this.label76.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label76.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label76.ForeColor = System.Drawing.Color.Blue;
            this.label76.Text = "";
            this.label76.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label76.Name = "label76";
            this.label76.TabIndex = 129;
            // 
            // label66
            // 
            this.label66.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label66.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label66.ForeColor = System.Drawing.Color.Blue;
            this.label66.Text = "";
            this.label66.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label66.Name = "label66";
            this.label66.TabIndex = 130;
            // 
            // label77
            // 
            this.label77.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label77.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label77.ForeColor = System.Drawing.Color.Blue;
            this.label77.Text = "";
            this.label77.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label77.Name = "label77";
            this.label77.TabIndex = 131;
            // 
            // tableLayoutPanel23
            // 
            this.tableLayoutPanel23.ColumnCount = 1;
            this.tableLayoutPanel23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel23.RowCount = 2;
            this.tableLayoutPanel23.Controls.Add(this.label125, 0, 0);
            this.tableLayoutPanel23.Controls.Add(this.label126, 0, 1);
            this.tableLayoutPanel23.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel23.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel23.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel23.Name = "tableLayoutPanel23";
            this.tableLayoutPanel23.TabIndex = 132;
            // 
            // label125
            // 
            this.label125.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label125.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label125.ForeColor = System.Drawing.Color.Red;
            this.label125.Text = "Right stimulus";
            this.label125.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label125.Name = "label125";
            this.label125.TabIndex = 133;
            // 
            // label126
            // 
            this.label126.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label126.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label126.ForeColor = System.Drawing.Color.Red;
            this.label126.Text = "Right masking";
            this.label126.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label126.Name = "label126";
            this.label126.TabIndex = 134;
            // 
            // tableLayoutPanel21
            // 
            this.tableLayoutPanel21.ColumnCount = 11;
            this.tableLayoutPanel21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel21.RowCount = 2;
            this.tableLayoutPanel21.Controls.Add(this.label90, 0, 0);
            this.tableLayoutPanel21.Controls.Add(this.label91, 0, 1);
            this.tableLayoutPanel21.Controls.Add(this.lbl_right_250_bone, 1, 0);
            this.tableLayoutPanel21.Controls.Add(this.lbl_right_250_bone_masking, 1, 1);
            this.tableLayoutPanel21.Controls.Add(this.lbl_right_500_bone, 2, 0);
            this.tableLayoutPanel21.Controls.Add(this.lbl_right_500_bone_masking, 2, 1);
            this.tableLayoutPanel21.Controls.Add(this.lbl_right_750_bone, 3, 0);
            this.tableLayoutPanel21.Controls.Add(this.lbl_right_750_bone_masking, 3, 1);
            this.tableLayoutPanel21.Controls.Add(this.lbl_right_1000_bone, 4, 0);
            this.tableLayoutPanel21.Controls.Add(this.lbl_right_1000_bone_masking, 4, 1);
            this.tableLayoutPanel21.Controls.Add(this.lbl_right_1500_bone, 5, 0);
            this.tableLayoutPanel21.Controls.Add(this.lbl_right_1500_bone_masking, 5, 1);
            this.tableLayoutPanel21.Controls.Add(this.lbl_right_2000_bone, 6, 0);
            this.tableLayoutPanel21.Controls.Add(this.lbl_right_2000_bone_masking, 6, 1);
            this.tableLayoutPanel21.Controls.Add(this.lbl_right_3000_bone, 7, 0);
            this.tableLayoutPanel21.Controls.Add(this.lbl_right_3000_bone_masking, 7, 1);
            this.tableLayoutPanel21.Controls.Add(this.lbl_right_4000_bone, 8, 0);
            this.tableLayoutPanel21.Controls.Add(this.lbl_right_4000_bone_masking, 8, 1);
            this.tableLayoutPanel21.Controls.Add(this.label101, 9, 0);
            this.tableLayoutPanel21.Controls.Add(this.label103, 9, 1);
            this.tableLayoutPanel21.Controls.Add(this.label115, 10, 0);
            this.tableLayoutPanel21.Controls.Add(this.label116, 10, 1);
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel21.Name = "tableLayoutPanel21";
            this.tableLayoutPanel21.TabIndex = 135;
            // 
            // label90
            // 
            this.label90.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label90.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label90.ForeColor = System.Drawing.Color.Red;
            this.label90.Text = "";
            this.label90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label90.Name = "label90";
            this.label90.TabIndex = 136;
            // 
            // label91
            // 
            this.label91.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label91.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label91.ForeColor = System.Drawing.Color.Red;
            this.label91.Text = "";
            this.label91.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label91.Name = "label91";
            this.label91.TabIndex = 137;
            // 
            // lbl_right_250_bone
            // 
            this.lbl_right_250_bone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_right_250_bone.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_right_250_bone.ForeColor = System.Drawing.Color.Red;
            this.lbl_right_250_bone.Text = "-";
            this.lbl_right_250_bone.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_right_250_bone.Name = "lbl_right_250_bone";
            this.lbl_right_250_bone.TabIndex = 138;
            // 
            // lbl_right_250_bone_masking
            // 
            this.lbl_right_250_bone_masking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_right_250_bone_masking.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_right_250_bone_masking.ForeColor = System.Drawing.Color.Red;
            this.lbl_right_250_bone_masking.Text = "-";
            this.lbl_right_250_bone_masking.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_right_250_bone_masking.Name = "lbl_right_250_bone_masking";
            this.lbl_right_250_bone_masking.TabIndex = 139;
            // 
            // lbl_right_500_bone
            // 
            this.lbl_right_500_bone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_right_500_bone.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_right_500_bone.ForeColor = System.Drawing.Color.Red;
            this.lbl_right_500_bone.Text = "-";
            this.lbl_right_500_bone.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_right_500_bone.Name = "lbl_right_500_bone";
            this.lbl_right_500_bone.TabIndex = 140;
            // 
            // lbl_right_500_bone_masking
            // 
            this.lbl_right_500_bone_masking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_right_500_bone_masking.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_right_500_bone_masking.ForeColor = System.Drawing.Color.Red;
            this.lbl_right_500_bone_masking.Text = "-";
            this.lbl_right_500_bone_masking.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_right_500_bone_masking.Name = "lbl_right_500_bone_masking";
            this.lbl_right_500_bone_masking.TabIndex = 141;
            // 
            // lbl_right_750_bone
            // 
            this.lbl_right_750_bone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_right_750_bone.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_right_750_bone.ForeColor = System.Drawing.Color.Red;
            this.lbl_right_750_bone.Text = "-";
            this.lbl_right_750_bone.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_right_750_bone.Name = "lbl_right_750_bone";
            this.lbl_right_750_bone.TabIndex = 142;
            // 
            // lbl_right_750_bone_masking
            // 
            this.lbl_right_750_bone_masking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_right_750_bone_masking.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_right_750_bone_masking.ForeColor = System.Drawing.Color.Red;
            this.lbl_right_750_bone_masking.Text = "-";
            this.lbl_right_750_bone_masking.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_right_750_bone_masking.Name = "lbl_right_750_bone_masking";
            this.lbl_right_750_bone_masking.TabIndex = 143;
            // 
            // lbl_right_1000_bone
            // 
            this.lbl_right_1000_bone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_right_1000_bone.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_right_1000_bone.ForeColor = System.Drawing.Color.Red;
            this.lbl_right_1000_bone.Text = "-";
            this.lbl_right_1000_bone.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_right_1000_bone.Name = "lbl_right_1000_bone";
            this.lbl_right_1000_bone.TabIndex = 144;
            // 
            // lbl_right_1000_bone_masking
            // 
            this.lbl_right_1000_bone_masking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_right_1000_bone_masking.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_right_1000_bone_masking.ForeColor = System.Drawing.Color.Red;
            this.lbl_right_1000_bone_masking.Text = "-";
            this.lbl_right_1000_bone_masking.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_right_1000_bone_masking.Name = "lbl_right_1000_bone_masking";
            this.lbl_right_1000_bone_masking.TabIndex = 145;
            // 
            // lbl_right_1500_bone
            // 
            this.lbl_right_1500_bone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_right_1500_bone.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_right_1500_bone.ForeColor = System.Drawing.Color.Red;
            this.lbl_right_1500_bone.Text = "-";
            this.lbl_right_1500_bone.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_right_1500_bone.Name = "lbl_right_1500_bone";
            this.lbl_right_1500_bone.TabIndex = 146;
            // 
            // lbl_right_1500_bone_masking
            // 
            this.lbl_right_1500_bone_masking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_right_1500_bone_masking.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_right_1500_bone_masking.ForeColor = System.Drawing.Color.Red;
            this.lbl_right_1500_bone_masking.Text = "-";
            this.lbl_right_1500_bone_masking.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_right_1500_bone_masking.Name = "lbl_right_1500_bone_masking";
            this.lbl_right_1500_bone_masking.TabIndex = 147;
            // 
            // lbl_right_2000_bone
            // 
            this.lbl_right_2000_bone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_right_2000_bone.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_right_2000_bone.ForeColor = System.Drawing.Color.Red;
            this.lbl_right_2000_bone.Text = "-";
            this.lbl_right_2000_bone.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_right_2000_bone.Name = "lbl_right_2000_bone";
            this.lbl_right_2000_bone.TabIndex = 148;
            // 
            // lbl_right_2000_bone_masking
            // 
            this.lbl_right_2000_bone_masking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_right_2000_bone_masking.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_right_2000_bone_masking.ForeColor = System.Drawing.Color.Red;
            this.lbl_right_2000_bone_masking.Text = "-";
            this.lbl_right_2000_bone_masking.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_right_2000_bone_masking.Name = "lbl_right_2000_bone_masking";
            this.lbl_right_2000_bone_masking.TabIndex = 149;
            // 
            // lbl_right_3000_bone
            // 
            this.lbl_right_3000_bone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_right_3000_bone.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_right_3000_bone.ForeColor = System.Drawing.Color.Red;
            this.lbl_right_3000_bone.Text = "-";
            this.lbl_right_3000_bone.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_right_3000_bone.Name = "lbl_right_3000_bone";
            this.lbl_right_3000_bone.TabIndex = 150;
            // 
            // lbl_right_3000_bone_masking
            // 
            this.lbl_right_3000_bone_masking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_right_3000_bone_masking.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_right_3000_bone_masking.ForeColor = System.Drawing.Color.Red;
            this.lbl_right_3000_bone_masking.Text = "-";
            this.lbl_right_3000_bone_masking.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_right_3000_bone_masking.Name = "lbl_right_3000_bone_masking";
            this.lbl_right_3000_bone_masking.TabIndex = 151;
            // 
            // lbl_right_4000_bone
            // 
            this.lbl_right_4000_bone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_right_4000_bone.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_right_4000_bone.ForeColor = System.Drawing.Color.Red;
            this.lbl_right_4000_bone.Text = "-";
            this.lbl_right_4000_bone.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_right_4000_bone.Name = "lbl_right_4000_bone";
            this.lbl_right_4000_bone.TabIndex = 152;
            // 
            // lbl_right_4000_bone_masking
            // 
            this.lbl_right_4000_bone_masking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_right_4000_bone_masking.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_right_4000_bone_masking.ForeColor = System.Drawing.Color.Red;
            this.lbl_right_4000_bone_masking.Text = "-";
            this.lbl_right_4000_bone_masking.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_right_4000_bone_masking.Name = "lbl_right_4000_bone_masking";
            this.lbl_right_4000_bone_masking.TabIndex = 153;
            // 
            // label101
            // 
            this.label101.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label101.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label101.ForeColor = System.Drawing.Color.Red;
            this.label101.Text = "";
            this.label101.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label101.Name = "label101";
            this.label101.TabIndex = 154;
            // 
            // label103
            // 
            this.label103.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label103.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label103.ForeColor = System.Drawing.Color.Red;
            this.label103.Text = "";
            this.label103.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label103.Name = "label103";
            this.label103.TabIndex = 155;
            // 
            // label115
            // 
            this.label115.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label115.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label115.ForeColor = System.Drawing.Color.Red;
            this.label115.Text = "";
            this.label115.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label115.Name = "label115";
            this.label115.TabIndex = 156;
            // 
            // label116
            // 
            this.label116.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label116.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label116.ForeColor = System.Drawing.Color.Red;
            this.label116.Text = "";
            this.label116.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label116.Name = "label116";
            this.label116.TabIndex = 157;
            // 
            // tableLayoutPanel25
            // 
            this.tableLayoutPanel25.ColumnCount = 1;
            this.tableLayoutPanel25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel25.RowCount = 6;
            this.tableLayoutPanel25.Controls.Add(this.tableLayoutPanel26, 0, 0);
            this.tableLayoutPanel25.Controls.Add(this.tableLayoutPanel27, 0, 1);
            this.tableLayoutPanel25.Controls.Add(this.tableLayoutPanel32, 0, 2);
            this.tableLayoutPanel25.Controls.Add(this.tableLayoutPanel28, 0, 3);
            this.tableLayoutPanel25.Controls.Add(this.tableLayoutPanel30, 0, 4);
            this.tableLayoutPanel25.Controls.Add(this.tableLayoutPanel31, 0, 5);
            this.tableLayoutPanel25.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel25.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel25.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel25.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel25.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel25.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel25.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel25.Name = "tableLayoutPanel25";
            this.tableLayoutPanel25.TabIndex = 158;
            // 
            // tableLayoutPanel26
            // 
            this.tableLayoutPanel26.ColumnCount = 2;
            this.tableLayoutPanel26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel26.RowCount = 1;
            this.tableLayoutPanel26.Controls.Add(this.label5, 0, 0);
            this.tableLayoutPanel26.Controls.Add(this.textBox_audiometer, 1, 0);
            this.tableLayoutPanel26.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel26.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel26.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel26.Name = "tableLayoutPanel26";
            this.tableLayoutPanel26.TabIndex = 159;
            this.tableLayoutPanel26.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel26_Paint);
            // 
            // label5
            // 
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Text = "Audiometer:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Name = "label5";
            this.label5.TabIndex = 160;
            // 
            // textBox_audiometer
            // 
            this.textBox_audiometer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_audiometer.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_audiometer.Text = "-";
            this.textBox_audiometer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.textBox_audiometer.Name = "textBox_audiometer";
            this.textBox_audiometer.TabIndex = 161;
            // 
            // tableLayoutPanel27
            // 
            this.tableLayoutPanel27.ColumnCount = 2;
            this.tableLayoutPanel27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel27.RowCount = 1;
            this.tableLayoutPanel27.Controls.Add(this.label7, 0, 0);
            this.tableLayoutPanel27.Controls.Add(this.textBox_calibrationDate, 1, 0);
            this.tableLayoutPanel27.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel27.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel27.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel27.Name = "tableLayoutPanel27";
            this.tableLayoutPanel27.TabIndex = 162;
            this.tableLayoutPanel27.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel27_Paint);
            // 
            // label7
            // 
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Text = "Calibration date:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.Name = "label7";
            this.label7.TabIndex = 163;
            // 
            // textBox_calibrationDate
            // 
            this.textBox_calibrationDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_calibrationDate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_calibrationDate.Text = "-";
            this.textBox_calibrationDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.textBox_calibrationDate.Name = "textBox_calibrationDate";
            this.textBox_calibrationDate.TabIndex = 164;
            this.textBox_calibrationDate.Click += new System.EventHandler(this.textBox_calibrationDate_Click);
            // 
            // tableLayoutPanel32
            // 
            this.tableLayoutPanel32.ColumnCount = 2;
            this.tableLayoutPanel32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel32.RowCount = 1;
            this.tableLayoutPanel32.Controls.Add(this.label12, 0, 0);
            this.tableLayoutPanel32.Controls.Add(this.textBox_Serial_Number, 1, 0);
            this.tableLayoutPanel32.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel32.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel32.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel32.Name = "tableLayoutPanel32";
            this.tableLayoutPanel32.TabIndex = 165;
            this.tableLayoutPanel32.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel32_Paint);
            // 
            // label12
            // 
            this.label12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Text = "Serial number:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label12.Name = "label12";
            this.label12.TabIndex = 166;
            // 
            // textBox_Serial_Number
            // 
            this.textBox_Serial_Number.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Serial_Number.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Serial_Number.Text = "-";
            this.textBox_Serial_Number.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.textBox_Serial_Number.Name = "textBox_Serial_Number";
            this.textBox_Serial_Number.TabIndex = 167;
            // 
            // tableLayoutPanel28
            // 
            this.tableLayoutPanel28.ColumnCount = 2;
            this.tableLayoutPanel28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel28.RowCount = 1;
            this.tableLayoutPanel28.Controls.Add(this.label8, 0, 0);
            this.tableLayoutPanel28.Controls.Add(this.textBox_left_pta, 1, 0);
            this.tableLayoutPanel28.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel28.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel28.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel28.Name = "tableLayoutPanel28";
            this.tableLayoutPanel28.TabIndex = 168;
            this.tableLayoutPanel28.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel28_Paint);
            // 
            // label8
            // 
            this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Text = "PTA left (dB):";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label8.Name = "label8";
            this.label8.TabIndex = 169;
            // 
            // textBox_left_pta
            // 
            this.textBox_left_pta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_left_pta.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_left_pta.Text = "-";
            this.textBox_left_pta.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.textBox_left_pta.Name = "textBox_left_pta";
            this.textBox_left_pta.TabIndex = 170;
            // 
            // tableLayoutPanel30
            // 
            this.tableLayoutPanel30.ColumnCount = 2;
            this.tableLayoutPanel30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel30.RowCount = 1;
            this.tableLayoutPanel30.Controls.Add(this.label9, 0, 0);
            this.tableLayoutPanel30.Controls.Add(this.textBox_right_pta, 1, 0);
            this.tableLayoutPanel30.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel30.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel30.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel30.Name = "tableLayoutPanel30";
            this.tableLayoutPanel30.TabIndex = 171;
            this.tableLayoutPanel30.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel30_Paint);
            // 
            // label9
            // 
            this.label9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Text = "PTA right (dB):";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label9.Name = "label9";
            this.label9.TabIndex = 172;
            // 
            // textBox_right_pta
            // 
            this.textBox_right_pta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_right_pta.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_right_pta.Text = "-";
            this.textBox_right_pta.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.textBox_right_pta.Name = "textBox_right_pta";
            this.textBox_right_pta.TabIndex = 173;
            // 
            // tableLayoutPanel31
            // 
            this.tableLayoutPanel31.ColumnCount = 1;
            this.tableLayoutPanel31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel31.RowCount = 2;
            this.tableLayoutPanel31.Controls.Add(this.label10, 0, 0);
            this.tableLayoutPanel31.Controls.Add(this.textBox_notes, 0, 1);
            this.tableLayoutPanel31.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel31.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel31.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel31.Name = "tableLayoutPanel31";
            this.tableLayoutPanel31.TabIndex = 174;
            // 
            // label10
            // 
            this.label10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Text = "Notes:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label10.Name = "label10";
            this.label10.TabIndex = 175;
            // 
            // textBox_notes
            // 
            this.textBox_notes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_notes.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_notes.Text = "";
            this.textBox_notes.Name = "textBox_notes";
            this.textBox_notes.TabIndex = 176;
            // 
            // tableLayoutPanel11
            // 
            this.tableLayoutPanel11.ColumnCount = 1;
            this.tableLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel11.RowCount = 4;
            this.tableLayoutPanel11.Controls.Add(this.SD_label, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.tabcontrol_SD, 0, 1);
            this.tableLayoutPanel11.Controls.Add(this.SRT_label, 0, 2);
            this.tableLayoutPanel11.Controls.Add(this.tabcontrol_SRT, 0, 3);
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.TabIndex = 177;
            // 
            // SD_label
            // 
            this.SD_label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SD_label.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SD_label.ForeColor = System.Drawing.Color.Gray;
            this.SD_label.Text = "Word Recognition";
            this.SD_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.SD_label.Name = "SD_label";
            this.SD_label.TabIndex = 178;
            // 
            // tabcontrol_SD
            // 
            this.tabcontrol_SD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabcontrol_SD.SelectedIndex = 0;
            this.tabcontrol_SD.Controls.Add(this.tabPage3);
            this.tabcontrol_SD.Controls.Add(this.tabPage4);
            this.tabcontrol_SD.Name = "tabcontrol_SD";
            this.tabcontrol_SD.TabIndex = 179;
            // 
            // tabPage3
            // 
            this.tabPage3.Text = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            this.tabPage3.Controls.Add(this.panel_SD_btn);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.TabIndex = 180;
            // 
            // tabPage4
            // 
            this.tabPage4.Text = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            this.tabPage4.Controls.Add(this.panel_chart_SD);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.TabIndex = 181;
            // 
            // panel_SD_btn
            // 
            this.panel_SD_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_SD_btn.Size = new System.Drawing.Size(400, 300);
            this.panel_SD_btn.Controls.Add(this.btn_SD);
            this.panel_SD_btn.Name = "panel_SD_btn";
            this.panel_SD_btn.TabIndex = 182;
            // 
            // btn_SD
            // 
            this.btn_SD.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn_SD.Location = new System.Drawing.Point(70, 120);
            this.btn_SD.Size = new System.Drawing.Size(260, 60);
            this.btn_SD.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_SD.Text = "Start Word Recognition Test";
            this.btn_SD.UseVisualStyleBackColor = true;
            this.btn_SD.Name = "btn_SD";
            this.btn_SD.TabIndex = 183;
            this.btn_SD.Click += new System.EventHandler(this.btn_SD_Click);
            // 
            // panel_chart_SD
            // 
            this.panel_chart_SD.ColumnCount = 1;
            this.panel_chart_SD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_chart_SD.RowCount = 2;
            this.panel_chart_SD.Controls.Add(this.tableLayoutPanel3, 0, 0);
            this.panel_chart_SD.Controls.Add(this.chart_SDAudiogram, 0, 1);
            this.panel_chart_SD.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panel_chart_SD.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.panel_chart_SD.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panel_chart_SD.Name = "panel_chart_SD";
            this.panel_chart_SD.TabIndex = 184;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.Controls.Add(this.mag_SD_btn, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.redo_SD, 2, 0);
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.TabIndex = 185;
            // 
            // mag_SD_btn
            // 
            this.mag_SD_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mag_SD_btn.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mag_SD_btn.Text = "Magnify";
            this.mag_SD_btn.UseVisualStyleBackColor = true;
            this.mag_SD_btn.Name = "mag_SD_btn";
            this.mag_SD_btn.TabIndex = 186;
            this.mag_SD_btn.Click += new System.EventHandler(this.mag_SD_btn_Click);
            // 
            // redo_SD
            // 
            this.redo_SD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.redo_SD.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redo_SD.Text = "Redo test";
            this.redo_SD.UseVisualStyleBackColor = true;
            this.redo_SD.Name = "redo_SD";
            this.redo_SD.TabIndex = 187;
            this.redo_SD.Click += new System.EventHandler(this.redo_SD_Click);
            // 
            // chart_SDAudiogram
            // 
            chartArea2.Name = "ChartArea1";
            this.chart_SDAudiogram.ChartAreas.Add(chartArea2);
            this.chart_SDAudiogram.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart_SDAudiogram.Name = "chart_SDAudiogram";
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series3.Name = "Left Ear";
            this.chart_SDAudiogram.Series.Add(series3);
            this.chart_SDAudiogram.TabIndex = 188;
            this.chart_SDAudiogram.Text = "chart_SDAudiogram";
            // 
            // SRT_label
            // 
            this.SRT_label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SRT_label.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SRT_label.ForeColor = System.Drawing.Color.Gray;
            this.SRT_label.Text = "Speech Reception Threshold";
            this.SRT_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.SRT_label.Name = "SRT_label";
            this.SRT_label.TabIndex = 189;
            // 
            // tabcontrol_SRT
            // 
            this.tabcontrol_SRT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabcontrol_SRT.SelectedIndex = 0;
            this.tabcontrol_SRT.Controls.Add(this.tabPage5);
            this.tabcontrol_SRT.Controls.Add(this.tabPage6);
            this.tabcontrol_SRT.Name = "tabcontrol_SRT";
            this.tabcontrol_SRT.TabIndex = 190;
            // 
            // tabPage5
            // 
            this.tabPage5.Text = "tabPage5";
            this.tabPage5.UseVisualStyleBackColor = true;
            this.tabPage5.Controls.Add(this.panel_SRT_btn);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.TabIndex = 191;
            // 
            // tabPage6
            // 
            this.tabPage6.Text = "tabPage6";
            this.tabPage6.UseVisualStyleBackColor = true;
            this.tabPage6.Controls.Add(this.panel_table_SRT);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.TabIndex = 192;
            // 
            // panel_SRT_btn
            // 
            this.panel_SRT_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_SRT_btn.Size = new System.Drawing.Size(400, 300);
            this.panel_SRT_btn.Controls.Add(this.btn_SRT);
            this.panel_SRT_btn.Name = "panel_SRT_btn";
            this.panel_SRT_btn.TabIndex = 193;
            // 
            // btn_SRT
            // 
            this.btn_SRT.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn_SRT.Location = new System.Drawing.Point(70, 120);
            this.btn_SRT.Size = new System.Drawing.Size(260, 60);
            this.btn_SRT.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_SRT.Text = "Start Speech Reception Test";
            this.btn_SRT.UseVisualStyleBackColor = true;
            this.btn_SRT.Name = "btn_SRT";
            this.btn_SRT.TabIndex = 194;
            this.btn_SRT.Click += new System.EventHandler(this.btn_SRT_Click);
            // 
            // panel_table_SRT
            // 
            this.panel_table_SRT.ColumnCount = 1;
            this.panel_table_SRT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_table_SRT.RowCount = 2;
            this.panel_table_SRT.Controls.Add(this.tableLayoutPanel4, 0, 0);
            this.panel_table_SRT.Controls.Add(this.tableLayoutPanel5, 0, 1);
            this.panel_table_SRT.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panel_table_SRT.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.panel_table_SRT.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panel_table_SRT.Name = "panel_table_SRT";
            this.panel_table_SRT.TabIndex = 195;
            this.panel_table_SRT.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_table_SRT_Paint);
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.Controls.Add(this.redo_SRT, 1, 0);
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.TabIndex = 196;
            // 
            // redo_SRT
            // 
            this.redo_SRT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.redo_SRT.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redo_SRT.Text = "Redo test";
            this.redo_SRT.UseVisualStyleBackColor = true;
            this.redo_SRT.Name = "redo_SRT";
            this.redo_SRT.TabIndex = 197;
            this.redo_SRT.Click += new System.EventHandler(this.redo_SRT_Click);
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.RowCount = 5;
            this.tableLayoutPanel5.Controls.Add(this.left_lbl, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.right_lbl, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.left_srt_lbl, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.right_srt_lbl, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.left_ucl_lbl, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.right_ucl_lbl, 1, 2);
            this.tableLayoutPanel5.Controls.Add(this.left_mcl_lbl, 0, 3);
            this.tableLayoutPanel5.Controls.Add(this.right_mcl_lbl, 1, 3);
            this.tableLayoutPanel5.Controls.Add(this.left_dichotic_lbl, 0, 4);
            this.tableLayoutPanel5.Controls.Add(this.right_dichotic_lbl, 1, 4);
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.TabIndex = 198;
            // 
            // left_lbl
            // 
            this.left_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.left_lbl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.left_lbl.ForeColor = System.Drawing.Color.Blue;
            this.left_lbl.Text = "Left";
            this.left_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.left_lbl.Name = "left_lbl";
            this.left_lbl.TabIndex = 199;
            // 
            // right_lbl
            // 
            this.right_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.right_lbl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.right_lbl.ForeColor = System.Drawing.Color.Red;
            this.right_lbl.Text = "Right";
            this.right_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.right_lbl.Name = "right_lbl";
            this.right_lbl.TabIndex = 200;
            // 
            // left_srt_lbl
            // 
            this.left_srt_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.left_srt_lbl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.left_srt_lbl.ForeColor = System.Drawing.Color.Blue;
            this.left_srt_lbl.Text = "";
            this.left_srt_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.left_srt_lbl.Name = "left_srt_lbl";
            this.left_srt_lbl.TabIndex = 201;
            // 
            // right_srt_lbl
            // 
            this.right_srt_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.right_srt_lbl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.right_srt_lbl.ForeColor = System.Drawing.Color.Red;
            this.right_srt_lbl.Text = "";
            this.right_srt_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.right_srt_lbl.Name = "right_srt_lbl";
            this.right_srt_lbl.TabIndex = 202;
            // 
            // left_ucl_lbl
            // 
            this.left_ucl_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.left_ucl_lbl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.left_ucl_lbl.ForeColor = System.Drawing.Color.Blue;
            this.left_ucl_lbl.Text = "";
            this.left_ucl_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.left_ucl_lbl.Name = "left_ucl_lbl";
            this.left_ucl_lbl.TabIndex = 203;
            // 
            // right_ucl_lbl
            // 
            this.right_ucl_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.right_ucl_lbl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.right_ucl_lbl.ForeColor = System.Drawing.Color.Red;
            this.right_ucl_lbl.Text = "";
            this.right_ucl_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.right_ucl_lbl.Name = "right_ucl_lbl";
            this.right_ucl_lbl.TabIndex = 204;
            // 
            // left_mcl_lbl
            // 
            this.left_mcl_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.left_mcl_lbl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.left_mcl_lbl.ForeColor = System.Drawing.Color.Blue;
            this.left_mcl_lbl.Text = "";
            this.left_mcl_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.left_mcl_lbl.Name = "left_mcl_lbl";
            this.left_mcl_lbl.TabIndex = 205;
            // 
            // right_mcl_lbl
            // 
            this.right_mcl_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.right_mcl_lbl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.right_mcl_lbl.ForeColor = System.Drawing.Color.Red;
            this.right_mcl_lbl.Text = "";
            this.right_mcl_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.right_mcl_lbl.Name = "right_mcl_lbl";
            this.right_mcl_lbl.TabIndex = 206;
            // 
            // left_dichotic_lbl
            // 
            this.left_dichotic_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.left_dichotic_lbl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.left_dichotic_lbl.ForeColor = System.Drawing.Color.Blue;
            this.left_dichotic_lbl.Text = "";
            this.left_dichotic_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.left_dichotic_lbl.Name = "left_dichotic_lbl";
            this.left_dichotic_lbl.TabIndex = 207;
            // 
            // right_dichotic_lbl
            // 
            this.right_dichotic_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.right_dichotic_lbl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.right_dichotic_lbl.ForeColor = System.Drawing.Color.Red;
            this.right_dichotic_lbl.Text = "";
            this.right_dichotic_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.right_dichotic_lbl.Name = "right_dichotic_lbl";
            this.right_dichotic_lbl.TabIndex = 208;
            // 
            // tableLayoutPanel29
            // 
            this.tableLayoutPanel29.ColumnCount = 4;
            this.tableLayoutPanel29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel29.RowCount = 1;
            this.tableLayoutPanel29.Controls.Add(this.noah_btn, 0, 0);
            this.tableLayoutPanel29.Controls.Add(this.save_btn, 2, 0);
            this.tableLayoutPanel29.Controls.Add(this.close_btn, 3, 0);
            this.tableLayoutPanel29.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel29.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel29.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel29.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel29.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel29.Name = "tableLayoutPanel29";
            this.tableLayoutPanel29.TabIndex = 209;
            // 
            // noah_btn
            // 
            this.noah_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.noah_btn.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.noah_btn.Text = "Noah";
            this.noah_btn.UseVisualStyleBackColor = true;
            this.noah_btn.Name = "noah_btn";
            this.noah_btn.TabIndex = 210;
            this.noah_btn.Click += new System.EventHandler(this.noah_btn_Click);
            // 
            // save_btn
            // 
            this.save_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.save_btn.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.save_btn.Text = "Save to Noah";
            this.save_btn.UseVisualStyleBackColor = true;
            this.save_btn.Name = "save_btn";
            this.save_btn.TabIndex = 211;
            this.save_btn.Click += new System.EventHandler(this.save_btn_Click);
            // 
            // close_btn
            // 
            this.close_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.close_btn.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.close_btn.Text = "Return to Noah";
            this.close_btn.UseVisualStyleBackColor = true;
            this.close_btn.Name = "close_btn";
            this.close_btn.TabIndex = 212;
            this.close_btn.Click += new System.EventHandler(this.close_btn_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1280, 800);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "Form1";
            this.Text = "CyvoVia - Noah Measurement Module";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_TTAudiogram)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_SDAudiogram)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.panel_main.ResumeLayout(false);
            this.graphs_panel.ResumeLayout(false);
            this.graphs_panel.PerformLayout();
            this.panel_main_TT.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            this.tabcontrol.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.panel_TT_btn.ResumeLayout(false);
            this.panel_TT_chart.ResumeLayout(false);
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel10.PerformLayout();
            this.tableLayoutPanel12.ResumeLayout(false);
            this.tableLayoutPanel12.PerformLayout();
            this.tableLayoutPanel17.ResumeLayout(false);
            this.tableLayoutPanel17.PerformLayout();
            this.tableLayoutPanel16.ResumeLayout(false);
            this.tableLayoutPanel16.PerformLayout();
            this.tableLayoutPanel13.ResumeLayout(false);
            this.tableLayoutPanel13.PerformLayout();
            this.tableLayoutPanel15.ResumeLayout(false);
            this.tableLayoutPanel15.PerformLayout();
            this.tableLayoutPanel14.ResumeLayout(false);
            this.tableLayoutPanel14.PerformLayout();
            this.tableLayoutPanel18.ResumeLayout(false);
            this.tableLayoutPanel18.PerformLayout();
            this.tableLayoutPanel19.ResumeLayout(false);
            this.tableLayoutPanel19.PerformLayout();
            this.tableLayoutPanel24.ResumeLayout(false);
            this.tableLayoutPanel24.PerformLayout();
            this.tableLayoutPanel22.ResumeLayout(false);
            this.tableLayoutPanel22.PerformLayout();
            this.tableLayoutPanel20.ResumeLayout(false);
            this.tableLayoutPanel20.PerformLayout();
            this.tableLayoutPanel23.ResumeLayout(false);
            this.tableLayoutPanel23.PerformLayout();
            this.tableLayoutPanel21.ResumeLayout(false);
            this.tableLayoutPanel21.PerformLayout();
            this.tableLayoutPanel25.ResumeLayout(false);
            this.tableLayoutPanel25.PerformLayout();
            this.tableLayoutPanel26.ResumeLayout(false);
            this.tableLayoutPanel26.PerformLayout();
            this.tableLayoutPanel27.ResumeLayout(false);
            this.tableLayoutPanel27.PerformLayout();
            this.tableLayoutPanel32.ResumeLayout(false);
            this.tableLayoutPanel32.PerformLayout();
            this.tableLayoutPanel28.ResumeLayout(false);
            this.tableLayoutPanel28.PerformLayout();
            this.tableLayoutPanel30.ResumeLayout(false);
            this.tableLayoutPanel30.PerformLayout();
            this.tableLayoutPanel31.ResumeLayout(false);
            this.tableLayoutPanel31.PerformLayout();
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel11.PerformLayout();
            this.tabcontrol_SD.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.panel_SD_btn.ResumeLayout(false);
            this.panel_chart_SD.ResumeLayout(false);
            this.panel_chart_SD.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tabcontrol_SRT.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.panel_SRT_btn.ResumeLayout(false);
            this.panel_table_SRT.ResumeLayout(false);
            this.panel_table_SRT.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.tableLayoutPanel29.ResumeLayout(false);
            this.tableLayoutPanel29.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
