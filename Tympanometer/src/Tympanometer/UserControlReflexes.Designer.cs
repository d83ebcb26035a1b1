using System;
using System.Windows.Forms.DataVisualization.Charting;

namespace Tympanometer
{
    partial class UserControlReflexes
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        private bool m_IEC60645_5_5p1p6_test_mode = false;

        private unsafe ICyvoVia* ikwp;

        private System.Resources.ResourceManager m_resources = null;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelUC_Reflexes;
        private System.Windows.Forms.Panel panelReflexControls;
        
        private System.Windows.Forms.Button but_stim_left;
        private System.Windows.Forms.Button but_stim_right;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rb_stim_500Hz;
        private System.Windows.Forms.RadioButton rb_stim_4000Hz;
        private System.Windows.Forms.RadioButton rb_stim_1000Hz;
        private System.Windows.Forms.RadioButton rb_stim_2000Hz;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numericUpDown_Reflexes_dBHL;
        private System.Windows.Forms.Label label_Reflexes_dBHL;
        private System.Windows.Forms.Label label_Reflexes_Duration;
        private System.Windows.Forms.NumericUpDown numericUpDown_Reflexes_Duration;
        
        private System.Windows.Forms.Panel panelReflexHistory;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelReflexHistory;
        private System.Windows.Forms.RadioButton rb_stim_broadband_noise;
        private System.Windows.Forms.GroupBox groupBoxReflexType;
        private System.Windows.Forms.RadioButton rb_view_R_contra;
        private System.Windows.Forms.RadioButton rb_view_R_ipsi;
        private System.Windows.Forms.RadioButton rb_view_L_contra;
        private System.Windows.Forms.RadioButton rb_view_L_ipsi;
        private System.Windows.Forms.Panel panelRightEar;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel panel_Reflexes_Results_BorderBoxRight;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Reflexes_Results_Right;
        private System.Windows.Forms.Label label_right_V;
        private System.Windows.Forms.Label label_right_P;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label_Reflexes_Results_LabelRight;
        private System.Windows.Forms.Label label_right_TPP;
        private System.Windows.Forms.Label labelFrequencyRightNum;
        private System.Windows.Forms.Label labelFrequencyRightStr;
        private System.Windows.Forms.Label label_Reflexes_Results_ComplianceLabelRight;
        private System.Windows.Forms.Label labelRightReflexType;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panelLeftEar;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel_Reflexes_Results_BorderBoxLeft;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Reflexes_Results_Left;
        private System.Windows.Forms.Label label_left_V;
        private System.Windows.Forms.Label label_left_P;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labelLeftReflexType;
        private System.Windows.Forms.Label label_left_TPP;
        private System.Windows.Forms.Label labelFrequencyLeftNum;
        private System.Windows.Forms.Label labelFrequencyLeftStr;
        private System.Windows.Forms.Label label_Reflexes_Results_ComplianceLabelLeft;
        private System.Windows.Forms.Label label_Reflexes_Results_LabelLeft;
        private System.Windows.Forms.Label label_left_vol;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartReflexLeft;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartReflexRight;
        private System.Windows.Forms.Button but_stop;
        private System.Windows.Forms.Button but_start;
        private System.Windows.Forms.Label lbl_auto_test_freqs;
        private System.Windows.Forms.CheckBox cb_BBN;
        private System.Windows.Forms.CheckBox cb_4000_Hz;
        private System.Windows.Forms.CheckBox cb_2000_Hz;
        private System.Windows.Forms.CheckBox cb_1000_Hz;
        private System.Windows.Forms.CheckBox cb_500_Hz;
        private System.Windows.Forms.CheckBox cb_right_contra;
        private System.Windows.Forms.CheckBox cb_right_ipsi;
        private System.Windows.Forms.CheckBox cb_left_contra;
        private System.Windows.Forms.CheckBox cb_left_ipsi;
        private System.Windows.Forms.Button but_resume;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2
                = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series2
                = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1
                = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1
                = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.ComponentModel.ComponentResourceManager resources
                = new System.ComponentModel.ComponentResourceManager(typeof(UserControlReflexes));

            tableLayoutPanelUC_Reflexes = new System.Windows.Forms.TableLayoutPanel();
            panelRightEar = new System.Windows.Forms.Panel();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            panel_Reflexes_Results_BorderBoxRight = new System.Windows.Forms.Panel();
            tableLayoutPanel_Reflexes_Results_Right = new System.Windows.Forms.TableLayoutPanel();
            label_right_V = new System.Windows.Forms.Label();
            label_right_P = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label_Reflexes_Results_LabelRight = new System.Windows.Forms.Label();
            label_right_TPP = new System.Windows.Forms.Label();
            labelFrequencyRightNum = new System.Windows.Forms.Label();
            labelFrequencyRightStr = new System.Windows.Forms.Label();
            label_Reflexes_Results_ComplianceLabelRight = new System.Windows.Forms.Label();
            labelRightReflexType = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            panelLeftEar = new System.Windows.Forms.Panel();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            panel_Reflexes_Results_BorderBoxLeft = new System.Windows.Forms.Panel();
            tableLayoutPanel_Reflexes_Results_Left = new System.Windows.Forms.TableLayoutPanel();
            label_left_V = new System.Windows.Forms.Label();
            label_left_P = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            labelLeftReflexType = new System.Windows.Forms.Label();
            label_left_TPP = new System.Windows.Forms.Label();
            labelFrequencyLeftNum = new System.Windows.Forms.Label();
            labelFrequencyLeftStr = new System.Windows.Forms.Label();
            label_Reflexes_Results_ComplianceLabelLeft = new System.Windows.Forms.Label();
            label_Reflexes_Results_LabelLeft = new System.Windows.Forms.Label();
            label_left_vol = new System.Windows.Forms.Label();
            chartReflexLeft = new System.Windows.Forms.DataVisualization.Charting.Chart();
            panelReflexControls = new System.Windows.Forms.Panel();
            groupBox1 = new System.Windows.Forms.GroupBox();
            lbl_auto_test_freqs = new System.Windows.Forms.Label();
            but_stop = new System.Windows.Forms.Button();
            cb_BBN = new System.Windows.Forms.CheckBox();
            but_start = new System.Windows.Forms.Button();
            cb_4000_Hz = new System.Windows.Forms.CheckBox();
            but_stim_left = new System.Windows.Forms.Button();
            cb_2000_Hz = new System.Windows.Forms.CheckBox();
            but_stim_right = new System.Windows.Forms.Button();
            cb_1000_Hz = new System.Windows.Forms.CheckBox();
            cb_500_Hz = new System.Windows.Forms.CheckBox();
            rb_stim_broadband_noise = new System.Windows.Forms.RadioButton();
            label3 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            numericUpDown_Reflexes_dBHL = new System.Windows.Forms.NumericUpDown();
            label_Reflexes_dBHL = new System.Windows.Forms.Label();
            label_Reflexes_Duration = new System.Windows.Forms.Label();
            numericUpDown_Reflexes_Duration = new System.Windows.Forms.NumericUpDown();
            label1 = new System.Windows.Forms.Label();
            rb_stim_500Hz = new System.Windows.Forms.RadioButton();
            rb_stim_4000Hz = new System.Windows.Forms.RadioButton();
            rb_stim_1000Hz = new System.Windows.Forms.RadioButton();
            rb_stim_2000Hz = new System.Windows.Forms.RadioButton();
            chartReflexRight = new System.Windows.Forms.DataVisualization.Charting.Chart();
            panelReflexHistory = new System.Windows.Forms.Panel();
            groupBoxReflexType = new System.Windows.Forms.GroupBox();
            cb_right_contra = new System.Windows.Forms.CheckBox();
            cb_right_ipsi = new System.Windows.Forms.CheckBox();
            cb_left_contra = new System.Windows.Forms.CheckBox();
            cb_left_ipsi = new System.Windows.Forms.CheckBox();
            tableLayoutPanelReflexHistory = new System.Windows.Forms.TableLayoutPanel();
            rb_view_R_contra = new System.Windows.Forms.RadioButton();
            rb_view_R_ipsi = new System.Windows.Forms.RadioButton();
            rb_view_L_contra = new System.Windows.Forms.RadioButton();
            rb_view_L_ipsi = new System.Windows.Forms.RadioButton();
            but_resume = new System.Windows.Forms.Button();

            this.tableLayoutPanelUC_Reflexes.SuspendLayout();
            this.panelRightEar.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel_Reflexes_Results_BorderBoxRight.SuspendLayout();
            this.tableLayoutPanel_Reflexes_Results_Right.SuspendLayout();
            this.panelLeftEar.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel_Reflexes_Results_BorderBoxLeft.SuspendLayout();
            this.tableLayoutPanel_Reflexes_Results_Left.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartReflexLeft)).BeginInit();
            this.panelReflexControls.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Reflexes_dBHL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Reflexes_Duration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartReflexRight)).BeginInit();
            this.panelReflexHistory.SuspendLayout();
            this.groupBoxReflexType.SuspendLayout();
            this.SuspendLayout();

            // 
            // tableLayoutPanelUC_Reflexes
            // 
            this.tableLayoutPanelUC_Reflexes.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanelUC_Reflexes.ColumnCount = 5;
            this.tableLayoutPanelUC_Reflexes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 260F));
            this.tableLayoutPanelUC_Reflexes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelUC_Reflexes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelUC_Reflexes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelUC_Reflexes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelUC_Reflexes.Controls.Add(this.panelRightEar, 0, 1);
            this.tableLayoutPanelUC_Reflexes.Controls.Add(this.panelLeftEar, 0, 0);
            this.tableLayoutPanelUC_Reflexes.Controls.Add(this.chartReflexLeft, 1, 0);
            this.tableLayoutPanelUC_Reflexes.Controls.Add(this.panelReflexControls, 0, 2);
            this.tableLayoutPanelUC_Reflexes.Controls.Add(this.chartReflexRight, 1, 1);
            this.tableLayoutPanelUC_Reflexes.Controls.Add(this.panelReflexHistory, 2, 2);
            this.tableLayoutPanelUC_Reflexes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelUC_Reflexes.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelUC_Reflexes.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelUC_Reflexes.Name = "tableLayoutPanelUC_Reflexes";
            this.tableLayoutPanelUC_Reflexes.RowCount = 3;
            this.tableLayoutPanelUC_Reflexes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelUC_Reflexes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelUC_Reflexes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.tableLayoutPanelUC_Reflexes.Size = new System.Drawing.Size(763, 457);
            this.tableLayoutPanelUC_Reflexes.TabIndex = 0;

            // 
            // panelRightEar
            // 
            this.panelRightEar.Controls.Add(this.tableLayoutPanel2);
            this.panelRightEar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRightEar.Location = new System.Drawing.Point(0, 118);
            this.panelRightEar.Margin = new System.Windows.Forms.Padding(0);
            this.panelRightEar.Name = "panelRightEar";
            this.panelRightEar.Size = new System.Drawing.Size(260, 118);
            this.panelRightEar.TabIndex = 867;

            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.panel_Reflexes_Results_BorderBoxRight, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.00001F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(260, 118);
            this.tableLayoutPanel2.TabIndex = 867;

            // 
            // panel_Reflexes_Results_BorderBoxRight
            // 
            this.panel_Reflexes_Results_BorderBoxRight.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel_Reflexes_Results_BorderBoxRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.panel_Reflexes_Results_BorderBoxRight.Controls.Add(this.tableLayoutPanel_Reflexes_Results_Right);
            this.panel_Reflexes_Results_BorderBoxRight.Location = new System.Drawing.Point(42, 1);
            this.panel_Reflexes_Results_BorderBoxRight.Margin = new System.Windows.Forms.Padding(0);
            this.panel_Reflexes_Results_BorderBoxRight.MinimumSize = new System.Drawing.Size(176, 100);
            this.panel_Reflexes_Results_BorderBoxRight.Name = "panel_Reflexes_Results_BorderBoxRight";
            this.panel_Reflexes_Results_BorderBoxRight.Padding = new System.Windows.Forms.Padding(2);
            this.panel_Reflexes_Results_BorderBoxRight.Size = new System.Drawing.Size(176, 115);
            this.panel_Reflexes_Results_BorderBoxRight.TabIndex = 866;

            // 
            // tableLayoutPanel_Reflexes_Results_Right
            // 
            this.tableLayoutPanel_Reflexes_Results_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.tableLayoutPanel_Reflexes_Results_Right.ColumnCount = 2;
            this.tableLayoutPanel_Reflexes_Results_Right.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 58F));
            this.tableLayoutPanel_Reflexes_Results_Right.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 42F));
            this.tableLayoutPanel_Reflexes_Results_Right.Controls.Add(this.label_right_V, 1, 5);
            this.tableLayoutPanel_Reflexes_Results_Right.Controls.Add(this.label_right_P, 1, 4);
            this.tableLayoutPanel_Reflexes_Results_Right.Controls.Add(this.label6, 0, 4);
            this.tableLayoutPanel_Reflexes_Results_Right.Controls.Add(this.label_Reflexes_Results_LabelRight, 0, 0);
            this.tableLayoutPanel_Reflexes_Results_Right.Controls.Add(this.label_right_TPP, 1, 3);
            this.tableLayoutPanel_Reflexes_Results_Right.Controls.Add(this.labelFrequencyRightNum, 1, 2);
            this.tableLayoutPanel_Reflexes_Results_Right.Controls.Add(this.labelFrequencyRightStr, 0, 2);
            this.tableLayoutPanel_Reflexes_Results_Right.Controls.Add(this.label_Reflexes_Results_ComplianceLabelRight, 0, 3);
            this.tableLayoutPanel_Reflexes_Results_Right.Controls.Add(this.labelRightReflexType, 0, 1);
            this.tableLayoutPanel_Reflexes_Results_Right.Controls.Add(this.label7, 0, 5);
            this.tableLayoutPanel_Reflexes_Results_Right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Reflexes_Results_Right.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel_Reflexes_Results_Right.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_Reflexes_Results_Right.Name = "tableLayoutPanel_Reflexes_Results_Right";
            this.tableLayoutPanel_Reflexes_Results_Right.RowCount = 6;
            this.tableLayoutPanel_Reflexes_Results_Right.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_Reflexes_Results_Right.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_Reflexes_Results_Right.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_Reflexes_Results_Right.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_Reflexes_Results_Right.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_Reflexes_Results_Right.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_Reflexes_Results_Right.Size = new System.Drawing.Size(172, 111);
            this.tableLayoutPanel_Reflexes_Results_Right.TabIndex = 254;

            // 
            // label_right_V
            // 
            this.label_right_V.AutoSize = true;
            this.label_right_V.Location = new System.Drawing.Point(99, 75);
            this.label_right_V.Margin = new System.Windows.Forms.Padding(0);
            this.label_right_V.Name = "label_right_V";
            this.label_right_V.Size = new System.Drawing.Size(45, 13);
            this.label_right_V.TabIndex = 872;
            this.label_right_V.Text = "0.9 cm3";
            // 
            // label_right_P
            // 
            this.label_right_P.AutoSize = true;
            this.label_right_P.Dock = System.Windows.Forms.DockStyle.Left;
            this.label_right_P.Location = new System.Drawing.Point(99, 62);
            this.label_right_P.Margin = new System.Windows.Forms.Padding(0);
            this.label_right_P.Name = "label_right_P";
            this.label_right_P.Size = new System.Drawing.Size(45, 13);
            this.label_right_P.TabIndex = 869;
            this.label_right_P.Text = "xx daPa";
            this.label_right_P.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Dock = System.Windows.Forms.DockStyle.Left;
            this.label6.Location = new System.Drawing.Point(0, 62);
            this.label6.Margin = new System.Windows.Forms.Padding(0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 13);
            this.label6.TabIndex = 868;
            this.label6.Text = "Pressure";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Reflexes_Results_LabelRight
            // 
            this.label_Reflexes_Results_LabelRight.AutoSize = true;
            this.label_Reflexes_Results_LabelRight.BackColor = System.Drawing.Color.Transparent;
            this.label_Reflexes_Results_LabelRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Reflexes_Results_LabelRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Reflexes_Results_LabelRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.label_Reflexes_Results_LabelRight.Location = new System.Drawing.Point(0, 0);
            this.label_Reflexes_Results_LabelRight.Margin = new System.Windows.Forms.Padding(0);
            this.label_Reflexes_Results_LabelRight.Name = "label_Reflexes_Results_LabelRight";
            this.label_Reflexes_Results_LabelRight.Size = new System.Drawing.Size(99, 20);
            this.label_Reflexes_Results_LabelRight.TabIndex = 256;
            this.label_Reflexes_Results_LabelRight.Text = "Right Ear";
            this.label_Reflexes_Results_LabelRight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_right_TPP
            // 
            this.label_right_TPP.AutoSize = true;
            this.label_right_TPP.Dock = System.Windows.Forms.DockStyle.Left;
            this.label_right_TPP.Location = new System.Drawing.Point(99, 49);
            this.label_right_TPP.Margin = new System.Windows.Forms.Padding(0);
            this.label_right_TPP.Name = "label_right_TPP";
            this.label_right_TPP.Size = new System.Drawing.Size(45, 13);
            this.label_right_TPP.TabIndex = 856;
            this.label_right_TPP.Text = "xx daPa";
            this.label_right_TPP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelFrequencyRightNum
            // 
            this.labelFrequencyRightNum.AutoSize = true;
            this.labelFrequencyRightNum.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelFrequencyRightNum.Location = new System.Drawing.Point(99, 36);
            this.labelFrequencyRightNum.Margin = new System.Windows.Forms.Padding(0);
            this.labelFrequencyRightNum.Name = "labelFrequencyRightNum";
            this.labelFrequencyRightNum.Size = new System.Drawing.Size(41, 13);
            this.labelFrequencyRightNum.TabIndex = 855;
            this.labelFrequencyRightNum.Text = "500 Hz";
            this.labelFrequencyRightNum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelFrequencyRightStr
            // 
            this.labelFrequencyRightStr.AutoSize = true;
            this.labelFrequencyRightStr.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelFrequencyRightStr.Location = new System.Drawing.Point(0, 36);
            this.labelFrequencyRightStr.Margin = new System.Windows.Forms.Padding(0);
            this.labelFrequencyRightStr.Name = "labelFrequencyRightStr";
            this.labelFrequencyRightStr.Size = new System.Drawing.Size(60, 13);
            this.labelFrequencyRightStr.TabIndex = 852;
            this.labelFrequencyRightStr.Text = "Frequency:";
            this.labelFrequencyRightStr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Reflexes_Results_ComplianceLabelRight
            // 
            this.label_Reflexes_Results_ComplianceLabelRight.AutoSize = true;
            this.label_Reflexes_Results_ComplianceLabelRight.Dock = System.Windows.Forms.DockStyle.Left;
            this.label_Reflexes_Results_ComplianceLabelRight.Location = new System.Drawing.Point(0, 49);
            this.label_Reflexes_Results_ComplianceLabelRight.Margin = new System.Windows.Forms.Padding(0);
            this.label_Reflexes_Results_ComplianceLabelRight.Name = "label_Reflexes_Results_ComplianceLabelRight";
            this.label_Reflexes_Results_ComplianceLabelRight.Size = new System.Drawing.Size(28, 13);
            this.label_Reflexes_Results_ComplianceLabelRight.TabIndex = 853;
            this.label_Reflexes_Results_ComplianceLabelRight.Text = "TPP";
            this.label_Reflexes_Results_ComplianceLabelRight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelRightReflexType
            // 
            this.labelRightReflexType.AutoSize = true;
            this.tableLayoutPanel_Reflexes_Results_Right.SetColumnSpan(this.labelRightReflexType, 2);
            this.labelRightReflexType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRightReflexType.Location = new System.Drawing.Point(0, 20);
            this.labelRightReflexType.Margin = new System.Windows.Forms.Padding(0);
            this.labelRightReflexType.Name = "labelRightReflexType";
            this.labelRightReflexType.Size = new System.Drawing.Size(63, 16);
            this.labelRightReflexType.TabIndex = 867;
            this.labelRightReflexType.Text = "Right Ipsi";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(0, 75);
            this.label7.Margin = new System.Windows.Forms.Padding(0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(42, 13);
            this.label7.TabIndex = 870;
            this.label7.Text = "Volume";

            // 
            // panelLeftEar
            // 
            this.panelLeftEar.Controls.Add(this.tableLayoutPanel1);
            this.panelLeftEar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLeftEar.Location = new System.Drawing.Point(0, 0);
            this.panelLeftEar.Margin = new System.Windows.Forms.Padding(0);
            this.panelLeftEar.Name = "panelLeftEar";
            this.panelLeftEar.Size = new System.Drawing.Size(260, 118);
            this.panelLeftEar.TabIndex = 863;

            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel_Reflexes_Results_BorderBoxLeft, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.00001F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(260, 118);
            this.tableLayoutPanel1.TabIndex = 856;

            // 
            // panel_Reflexes_Results_BorderBoxLeft
            // 
            this.panel_Reflexes_Results_BorderBoxLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.panel_Reflexes_Results_BorderBoxLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(255)))));
            this.panel_Reflexes_Results_BorderBoxLeft.Controls.Add(this.tableLayoutPanel_Reflexes_Results_Left);
            this.panel_Reflexes_Results_BorderBoxLeft.Location = new System.Drawing.Point(42, 2);
            this.panel_Reflexes_Results_BorderBoxLeft.Margin = new System.Windows.Forms.Padding(10);
            this.panel_Reflexes_Results_BorderBoxLeft.MaximumSize = new System.Drawing.Size(176, 124);
            this.panel_Reflexes_Results_BorderBoxLeft.MinimumSize = new System.Drawing.Size(176, 100);
            this.panel_Reflexes_Results_BorderBoxLeft.Name = "panel_Reflexes_Results_BorderBoxLeft";
            this.panel_Reflexes_Results_BorderBoxLeft.Padding = new System.Windows.Forms.Padding(2);
            this.panel_Reflexes_Results_BorderBoxLeft.Size = new System.Drawing.Size(176, 115);
            this.panel_Reflexes_Results_BorderBoxLeft.TabIndex = 855;

            // 
            // tableLayoutPanel_Reflexes_Results_Left
            // 
            this.tableLayoutPanel_Reflexes_Results_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(255)))));
            this.tableLayoutPanel_Reflexes_Results_Left.ColumnCount = 2;
            this.tableLayoutPanel_Reflexes_Results_Left.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 58F));
            this.tableLayoutPanel_Reflexes_Results_Left.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 42F));
            this.tableLayoutPanel_Reflexes_Results_Left.Controls.Add(this.label_left_V, 1, 5);
            this.tableLayoutPanel_Reflexes_Results_Left.Controls.Add(this.label_left_P, 1, 4);
            this.tableLayoutPanel_Reflexes_Results_Left.Controls.Add(this.label4, 0, 4);
            this.tableLayoutPanel_Reflexes_Results_Left.Controls.Add(this.labelLeftReflexType, 0, 1);
            this.tableLayoutPanel_Reflexes_Results_Left.Controls.Add(this.label_left_TPP, 1, 3);
            this.tableLayoutPanel_Reflexes_Results_Left.Controls.Add(this.labelFrequencyLeftNum, 1, 2);
            this.tableLayoutPanel_Reflexes_Results_Left.Controls.Add(this.labelFrequencyLeftStr, 0, 2);
            this.tableLayoutPanel_Reflexes_Results_Left.Controls.Add(this.label_Reflexes_Results_ComplianceLabelLeft, 0, 3);
            this.tableLayoutPanel_Reflexes_Results_Left.Controls.Add(this.label_Reflexes_Results_LabelLeft, 0, 0);
            this.tableLayoutPanel_Reflexes_Results_Left.Controls.Add(this.label_left_vol, 0, 5);
            this.tableLayoutPanel_Reflexes_Results_Left.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Reflexes_Results_Left.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel_Reflexes_Results_Left.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_Reflexes_Results_Left.Name = "tableLayoutPanel_Reflexes_Results_Left";
            this.tableLayoutPanel_Reflexes_Results_Left.RowCount = 6;
            this.tableLayoutPanel_Reflexes_Results_Left.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_Reflexes_Results_Left.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_Reflexes_Results_Left.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_Reflexes_Results_Left.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_Reflexes_Results_Left.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_Reflexes_Results_Left.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_Reflexes_Results_Left.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_Reflexes_Results_Left.Size = new System.Drawing.Size(172, 111);
            this.tableLayoutPanel_Reflexes_Results_Left.TabIndex = 254;
            // 
            // label_left_V
            // 
            this.label_left_V.AutoSize = true;
            this.label_left_V.Location = new System.Drawing.Point(99, 75);
            this.label_left_V.Margin = new System.Windows.Forms.Padding(0);
            this.label_left_V.Name = "label_left_V";
            this.label_left_V.Size = new System.Drawing.Size(45, 13);
            this.label_left_V.TabIndex = 862;
            this.label_left_V.Text = "0.8 cm3";
            // 
            // label_left_P
            // 
            this.label_left_P.AutoSize = true;
            this.label_left_P.Dock = System.Windows.Forms.DockStyle.Left;
            this.label_left_P.Location = new System.Drawing.Point(99, 62);
            this.label_left_P.Margin = new System.Windows.Forms.Padding(0);
            this.label_left_P.Name = "label_left_P";
            this.label_left_P.Size = new System.Drawing.Size(45, 13);
            this.label_left_P.TabIndex = 858;
            this.label_left_P.Text = "xx daPa";
            this.label_left_P.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Left;
            this.label4.Location = new System.Drawing.Point(0, 62);
            this.label4.Margin = new System.Windows.Forms.Padding(0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(48, 13);
            this.label4.TabIndex = 857;
            this.label4.Text = "Pressure";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelLeftReflexType
            // 
            this.labelLeftReflexType.AutoSize = true;
            this.tableLayoutPanel_Reflexes_Results_Left.SetColumnSpan(this.labelLeftReflexType, 2);
            this.labelLeftReflexType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLeftReflexType.Location = new System.Drawing.Point(0, 20);
            this.labelLeftReflexType.Margin = new System.Windows.Forms.Padding(0);
            this.labelLeftReflexType.Name = "labelLeftReflexType";
            this.labelLeftReflexType.Size = new System.Drawing.Size(53, 16);
            this.labelLeftReflexType.TabIndex = 856;
            this.labelLeftReflexType.Text = "Left Ipsi";
            // 
            // label_left_TPP
            // 
            this.label_left_TPP.AutoSize = true;
            this.label_left_TPP.Dock = System.Windows.Forms.DockStyle.Left;
            this.label_left_TPP.Location = new System.Drawing.Point(99, 49);
            this.label_left_TPP.Margin = new System.Windows.Forms.Padding(0);
            this.label_left_TPP.Name = "label_left_TPP";
            this.label_left_TPP.Size = new System.Drawing.Size(45, 13);
            this.label_left_TPP.TabIndex = 856;
            this.label_left_TPP.Text = "xx daPa";
            this.label_left_TPP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelFrequencyLeftNum
            // 
            this.labelFrequencyLeftNum.AutoSize = true;
            this.labelFrequencyLeftNum.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelFrequencyLeftNum.Location = new System.Drawing.Point(99, 36);
            this.labelFrequencyLeftNum.Margin = new System.Windows.Forms.Padding(0);
            this.labelFrequencyLeftNum.Name = "labelFrequencyLeftNum";
            this.labelFrequencyLeftNum.Size = new System.Drawing.Size(41, 13);
            this.labelFrequencyLeftNum.TabIndex = 855;
            this.labelFrequencyLeftNum.Text = "500 Hz";
            this.labelFrequencyLeftNum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelFrequencyLeftStr
            // 
            this.labelFrequencyLeftStr.AutoSize = true;
            this.labelFrequencyLeftStr.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelFrequencyLeftStr.Location = new System.Drawing.Point(0, 36);
            this.labelFrequencyLeftStr.Margin = new System.Windows.Forms.Padding(0);
            this.labelFrequencyLeftStr.Name = "labelFrequencyLeftStr";
            this.labelFrequencyLeftStr.Size = new System.Drawing.Size(60, 13);
            this.labelFrequencyLeftStr.TabIndex = 852;
            this.labelFrequencyLeftStr.Text = "Frequency:";
            this.labelFrequencyLeftStr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Reflexes_Results_ComplianceLabelLeft
            // 
            this.label_Reflexes_Results_ComplianceLabelLeft.AutoSize = true;
            this.label_Reflexes_Results_ComplianceLabelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.label_Reflexes_Results_ComplianceLabelLeft.Location = new System.Drawing.Point(0, 49);
            this.label_Reflexes_Results_ComplianceLabelLeft.Margin = new System.Windows.Forms.Padding(0);
            this.label_Reflexes_Results_ComplianceLabelLeft.Name = "label_Reflexes_Results_ComplianceLabelLeft";
            this.label_Reflexes_Results_ComplianceLabelLeft.Size = new System.Drawing.Size(28, 13);
            this.label_Reflexes_Results_ComplianceLabelLeft.TabIndex = 853;
            this.label_Reflexes_Results_ComplianceLabelLeft.Text = "TPP";
            this.label_Reflexes_Results_ComplianceLabelLeft.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Reflexes_Results_LabelLeft
            // 
            this.label_Reflexes_Results_LabelLeft.AutoSize = true;
            this.label_Reflexes_Results_LabelLeft.BackColor = System.Drawing.Color.Transparent;
            this.label_Reflexes_Results_LabelLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Reflexes_Results_LabelLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Reflexes_Results_LabelLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(255)))));
            this.label_Reflexes_Results_LabelLeft.Location = new System.Drawing.Point(0, 0);
            this.label_Reflexes_Results_LabelLeft.Margin = new System.Windows.Forms.Padding(0);
            this.label_Reflexes_Results_LabelLeft.Name = "label_Reflexes_Results_LabelLeft";
            this.label_Reflexes_Results_LabelLeft.Size = new System.Drawing.Size(99, 20);
            this.label_Reflexes_Results_LabelLeft.TabIndex = 256;
            this.label_Reflexes_Results_LabelLeft.Text = "Left Ear";
            this.label_Reflexes_Results_LabelLeft.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_left_vol
            // 
            this.label_left_vol.AutoSize = true;
            this.label_left_vol.Location = new System.Drawing.Point(0, 75);
            this.label_left_vol.Margin = new System.Windows.Forms.Padding(0);
            this.label_left_vol.Name = "label_left_vol";
            this.label_left_vol.Size = new System.Drawing.Size(42, 13);
            this.label_left_vol.TabIndex = 860;
            this.label_left_vol.Text = "Volume";

            // 
            // chartReflexLeft
            // 
            chartArea2.AxisX.MajorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea2.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea2.AxisX.Maximum = 15D;
            chartArea2.AxisX.Minimum = 0D;
            chartArea2.AxisX.Title = "time [s]";
            chartArea2.AxisX.TitleAlignment = System.Drawing.StringAlignment.Far;
            chartArea2.AxisX2.Title = "cm3";
            chartArea2.AxisX2.TitleAlignment = System.Drawing.StringAlignment.Far;
            chartArea2.AxisY.MajorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea2.AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea2.AxisY.Title = "cm3";
            chartArea2.AxisY.TitleAlignment = System.Drawing.StringAlignment.Far;
            chartArea2.Name = "chartAreaLeft";
            this.chartReflexLeft.ChartAreas.Add(chartArea2);
            this.tableLayoutPanelUC_Reflexes.SetColumnSpan(this.chartReflexLeft, 4);
            this.chartReflexLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartReflexLeft.Location = new System.Drawing.Point(263, 3);
            this.chartReflexLeft.Name = "chartReflexLeft";
            series2.ChartArea = "chartAreaLeft";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series2.Color = System.Drawing.Color.Blue;
            series2.MarkerColor = System.Drawing.Color.Blue;
            series2.MarkerSize = 3;
            series2.Name = "SeriesLeft";
            this.chartReflexLeft.Series.Add(series2);
            this.chartReflexLeft.Size = new System.Drawing.Size(497, 112);
            this.chartReflexLeft.TabIndex = 861;
            this.chartReflexLeft.Text = "chart1";

            // 
            // panelReflexControls
            // 
            this.tableLayoutPanelUC_Reflexes.SetColumnSpan(this.panelReflexControls, 2);
            this.panelReflexControls.Controls.Add(this.groupBox1);
            this.panelReflexControls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelReflexControls.Location = new System.Drawing.Point(3, 236);
            this.panelReflexControls.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.panelReflexControls.Name = "panelReflexControls";
            this.panelReflexControls.Size = new System.Drawing.Size(294, 221);
            this.panelReflexControls.TabIndex = 857;

            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.but_resume);
            this.groupBox1.Controls.Add(this.lbl_auto_test_freqs);
            this.groupBox1.Controls.Add(this.but_stop);
            this.groupBox1.Controls.Add(this.cb_BBN);
            this.groupBox1.Controls.Add(this.but_start);
            this.groupBox1.Controls.Add(this.cb_4000_Hz);
            this.groupBox1.Controls.Add(this.but_stim_left);
            this.groupBox1.Controls.Add(this.cb_2000_Hz);
            this.groupBox1.Controls.Add(this.but_stim_right);
            this.groupBox1.Controls.Add(this.cb_1000_Hz);
            this.groupBox1.Controls.Add(this.cb_500_Hz);
            this.groupBox1.Controls.Add(this.rb_stim_broadband_noise);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.numericUpDown_Reflexes_dBHL);
            this.groupBox1.Controls.Add(this.label_Reflexes_dBHL);
            this.groupBox1.Controls.Add(this.label_Reflexes_Duration);
            this.groupBox1.Controls.Add(this.numericUpDown_Reflexes_Duration);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.rb_stim_500Hz);
            this.groupBox1.Controls.Add(this.rb_stim_4000Hz);
            this.groupBox1.Controls.Add(this.rb_stim_1000Hz);
            this.groupBox1.Controls.Add(this.rb_stim_2000Hz);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(294, 221);
            this.groupBox1.TabIndex = 804;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Stimulus [to IEC 60645-5:2004]";
            // 
            // lbl_auto_test_freqs
            // 
            this.lbl_auto_test_freqs.AutoSize = true;
            this.lbl_auto_test_freqs.Location = new System.Drawing.Point(107, 88);
            this.lbl_auto_test_freqs.Name = "lbl_auto_test_freqs";
            this.lbl_auto_test_freqs.Size = new System.Drawing.Size(65, 16);
            this.lbl_auto_test_freqs.TabIndex = 863;
            this.lbl_auto_test_freqs.Text = "Auto Test";
            // 
            // but_stop
            // 
            this.but_stop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("but_stop.BackgroundImage")));
            this.but_stop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.but_stop.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.but_stop.ForeColor = System.Drawing.Color.Transparent;
            this.but_stop.Location = new System.Drawing.Point(100, 30);
            this.but_stop.Name = "but_stop";
            this.but_stop.Size = new System.Drawing.Size(50, 50);
            this.but_stop.TabIndex = 806;
            this.but_stop.UseVisualStyleBackColor = true;
            this.but_stop.Click += new System.EventHandler(this.OnButtonStop);
            // 
            // cb_BBN
            // 
            this.cb_BBN.AutoSize = true;
            this.cb_BBN.Location = new System.Drawing.Point(135, 202);
            this.cb_BBN.Name = "cb_BBN";
            this.cb_BBN.Size = new System.Drawing.Size(15, 14);
            this.cb_BBN.TabIndex = 862;
            this.cb_BBN.UseVisualStyleBackColor = true;
            // 
            // but_start
            // 
            this.but_start.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("but_start.BackgroundImage")));
            this.but_start.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.but_start.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.but_start.ForeColor = System.Drawing.Color.Transparent;
            this.but_start.Location = new System.Drawing.Point(39, 30);
            this.but_start.Name = "but_start";
            this.but_start.Size = new System.Drawing.Size(50, 50);
            this.but_start.TabIndex = 805;
            this.but_start.UseVisualStyleBackColor = true;
            this.but_start.Click += new System.EventHandler(this.OnButtonStart);
            // 
            // cb_4000_Hz
            // 
            this.cb_4000_Hz.AutoSize = true;
            this.cb_4000_Hz.Location = new System.Drawing.Point(135, 179);
            this.cb_4000_Hz.Name = "cb_4000_Hz";
            this.cb_4000_Hz.Size = new System.Drawing.Size(15, 14);
            this.cb_4000_Hz.TabIndex = 861;
            this.cb_4000_Hz.UseVisualStyleBackColor = true;
            // 
            // but_stim_left
            // 
            this.but_stim_left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(255)))));
            this.but_stim_left.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(255)))));
            this.but_stim_left.FlatAppearance.BorderSize = 2;
            this.but_stim_left.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(255)))));
            this.but_stim_left.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(255)))));
            this.but_stim_left.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_stim_left.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.but_stim_left.Location = new System.Drawing.Point(18, 32);
            this.but_stim_left.Name = "but_stim_left";
            this.but_stim_left.Size = new System.Drawing.Size(90, 47);
            this.but_stim_left.TabIndex = 0;
            this.but_stim_left.Text = "Stimulate Left Ear";
            this.but_stim_left.UseVisualStyleBackColor = false;
            this.but_stim_left.Click += new System.EventHandler(this.OnButtonStimulateLeft);
            // 
            // cb_2000_Hz
            // 
            this.cb_2000_Hz.AutoSize = true;
            this.cb_2000_Hz.Location = new System.Drawing.Point(135, 156);
            this.cb_2000_Hz.Name = "cb_2000_Hz";
            this.cb_2000_Hz.Size = new System.Drawing.Size(15, 14);
            this.cb_2000_Hz.TabIndex = 860;
            this.cb_2000_Hz.UseVisualStyleBackColor = true;
            // 
            // but_stim_right
            // 
            this.but_stim_right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.but_stim_right.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.but_stim_right.FlatAppearance.BorderSize = 2;
            this.but_stim_right.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.but_stim_right.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.but_stim_right.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but_stim_right.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.but_stim_right.Location = new System.Drawing.Point(143, 32);
            this.but_stim_right.Name = "but_stim_right";
            this.but_stim_right.Size = new System.Drawing.Size(90, 47);
            this.but_stim_right.TabIndex = 1;
            this.but_stim_right.Text = "Stimulate Right Ear";
            this.but_stim_right.UseVisualStyleBackColor = false;
            this.but_stim_right.Click += new System.EventHandler(this.OnButtonStimulateRight);
            // 
            // cb_1000_Hz
            // 
            this.cb_1000_Hz.AutoSize = true;
            this.cb_1000_Hz.Location = new System.Drawing.Point(135, 133);
            this.cb_1000_Hz.Name = "cb_1000_Hz";
            this.cb_1000_Hz.Size = new System.Drawing.Size(15, 14);
            this.cb_1000_Hz.TabIndex = 859;
            this.cb_1000_Hz.UseVisualStyleBackColor = true;
            // 
            // cb_500_Hz
            // 
            this.cb_500_Hz.AutoSize = true;
            this.cb_500_Hz.Location = new System.Drawing.Point(135, 110);
            this.cb_500_Hz.Name = "cb_500_Hz";
            this.cb_500_Hz.Size = new System.Drawing.Size(15, 14);
            this.cb_500_Hz.TabIndex = 858;
            this.cb_500_Hz.UseVisualStyleBackColor = true;
            // 
            // rb_stim_broadband_noise
            // 
            this.rb_stim_broadband_noise.AutoSize = true;
            this.rb_stim_broadband_noise.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_stim_broadband_noise.Location = new System.Drawing.Point(4, 200);
            this.rb_stim_broadband_noise.Margin = new System.Windows.Forms.Padding(0);
            this.rb_stim_broadband_noise.Name = "rb_stim_broadband_noise";
            this.rb_stim_broadband_noise.Size = new System.Drawing.Size(120, 17);
            this.rb_stim_broadband_noise.TabIndex = 4;
            this.rb_stim_broadband_noise.Text = "BBN [max 90 dBHL]";
            this.rb_stim_broadband_noise.UseVisualStyleBackColor = true;
            this.rb_stim_broadband_noise.CheckedChanged += new System.EventHandler(this.OnFrequencyChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(183, 157);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 16);
            this.label3.TabIndex = 857;
            this.label3.Text = "Duration";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(183, 105);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(92, 16);
            this.label2.TabIndex = 856;
            this.label2.Text = "Hearing Level";
            // 
            // numericUpDown_Reflexes_dBHL
            // 
            this.numericUpDown_Reflexes_dBHL.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDown_Reflexes_dBHL.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.numericUpDown_Reflexes_dBHL.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown_Reflexes_dBHL.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDown_Reflexes_dBHL.Location = new System.Drawing.Point(183, 129);
            this.numericUpDown_Reflexes_dBHL.Margin = new System.Windows.Forms.Padding(0);
            this.numericUpDown_Reflexes_dBHL.Maximum = new decimal(new int[] {
            110,
            0,
            0,
            0});
            this.numericUpDown_Reflexes_dBHL.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDown_Reflexes_dBHL.Name = "numericUpDown_Reflexes_dBHL";
            this.numericUpDown_Reflexes_dBHL.Size = new System.Drawing.Size(48, 22);
            this.numericUpDown_Reflexes_dBHL.TabIndex = 5;
            this.numericUpDown_Reflexes_dBHL.Tag = "dB";
            this.numericUpDown_Reflexes_dBHL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDown_Reflexes_dBHL.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.numericUpDown_Reflexes_dBHL.Value = new decimal(new int[] {
            70,
            0,
            0,
            0});
            this.numericUpDown_Reflexes_dBHL.ValueChanged += new System.EventHandler(this.OnParamsChanged);
            // 
            // label_Reflexes_dBHL
            // 
            this.label_Reflexes_dBHL.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_Reflexes_dBHL.AutoSize = true;
            this.label_Reflexes_dBHL.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Reflexes_dBHL.Location = new System.Drawing.Point(234, 130);
            this.label_Reflexes_dBHL.Margin = new System.Windows.Forms.Padding(0);
            this.label_Reflexes_dBHL.Name = "label_Reflexes_dBHL";
            this.label_Reflexes_dBHL.Size = new System.Drawing.Size(50, 20);
            this.label_Reflexes_dBHL.TabIndex = 854;
            this.label_Reflexes_dBHL.Text = "dBHL";
            // 
            // label_Reflexes_Duration
            // 
            this.label_Reflexes_Duration.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_Reflexes_Duration.AutoSize = true;
            this.label_Reflexes_Duration.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Reflexes_Duration.Location = new System.Drawing.Point(234, 176);
            this.label_Reflexes_Duration.Margin = new System.Windows.Forms.Padding(0);
            this.label_Reflexes_Duration.Name = "label_Reflexes_Duration";
            this.label_Reflexes_Duration.Size = new System.Drawing.Size(17, 20);
            this.label_Reflexes_Duration.TabIndex = 855;
            this.label_Reflexes_Duration.Text = "s";
            // 
            // numericUpDown_Reflexes_Duration
            // 
            this.numericUpDown_Reflexes_Duration.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDown_Reflexes_Duration.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.numericUpDown_Reflexes_Duration.DecimalPlaces = 1;
            this.numericUpDown_Reflexes_Duration.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown_Reflexes_Duration.Location = new System.Drawing.Point(183, 175);
            this.numericUpDown_Reflexes_Duration.Margin = new System.Windows.Forms.Padding(0);
            this.numericUpDown_Reflexes_Duration.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericUpDown_Reflexes_Duration.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_Reflexes_Duration.Name = "numericUpDown_Reflexes_Duration";
            this.numericUpDown_Reflexes_Duration.Size = new System.Drawing.Size(48, 22);
            this.numericUpDown_Reflexes_Duration.TabIndex = 6;
            this.numericUpDown_Reflexes_Duration.Tag = "seconds";
            this.numericUpDown_Reflexes_Duration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDown_Reflexes_Duration.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.numericUpDown_Reflexes_Duration.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_Reflexes_Duration.ValueChanged += new System.EventHandler(this.OnParamsChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(1, 88);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 16);
            this.label1.TabIndex = 813;
            this.label1.Text = "Frequency Hz";
            // 
            // rb_stim_500Hz
            // 
            this.rb_stim_500Hz.AutoSize = true;
            this.rb_stim_500Hz.Checked = true;
            this.rb_stim_500Hz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_stim_500Hz.Location = new System.Drawing.Point(4, 108);
            this.rb_stim_500Hz.Margin = new System.Windows.Forms.Padding(0);
            this.rb_stim_500Hz.Name = "rb_stim_500Hz";
            this.rb_stim_500Hz.Size = new System.Drawing.Size(128, 17);
            this.rb_stim_500Hz.TabIndex = 0;
            this.rb_stim_500Hz.TabStop = true;
            this.rb_stim_500Hz.Text = "500   [max 100 dBHL]";
            this.rb_stim_500Hz.UseVisualStyleBackColor = true;
            this.rb_stim_500Hz.CheckedChanged += new System.EventHandler(this.OnFrequencyChanged);
            // 
            // rb_stim_4000Hz
            // 
            this.rb_stim_4000Hz.AutoSize = true;
            this.rb_stim_4000Hz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_stim_4000Hz.Location = new System.Drawing.Point(4, 177);
            this.rb_stim_4000Hz.Margin = new System.Windows.Forms.Padding(0);
            this.rb_stim_4000Hz.Name = "rb_stim_4000Hz";
            this.rb_stim_4000Hz.Size = new System.Drawing.Size(122, 17);
            this.rb_stim_4000Hz.TabIndex = 3;
            this.rb_stim_4000Hz.Text = "4000 [max 90 dBHL]";
            this.rb_stim_4000Hz.UseVisualStyleBackColor = true;
            this.rb_stim_4000Hz.CheckedChanged += new System.EventHandler(this.OnFrequencyChanged);
            // 
            // rb_stim_1000Hz
            // 
            this.rb_stim_1000Hz.AutoSize = true;
            this.rb_stim_1000Hz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_stim_1000Hz.Location = new System.Drawing.Point(4, 131);
            this.rb_stim_1000Hz.Margin = new System.Windows.Forms.Padding(0);
            this.rb_stim_1000Hz.Name = "rb_stim_1000Hz";
            this.rb_stim_1000Hz.Size = new System.Drawing.Size(128, 17);
            this.rb_stim_1000Hz.TabIndex = 1;
            this.rb_stim_1000Hz.Text = "1000 [max 100 dBHL]";
            this.rb_stim_1000Hz.UseVisualStyleBackColor = true;
            this.rb_stim_1000Hz.CheckedChanged += new System.EventHandler(this.OnFrequencyChanged);
            // 
            // rb_stim_2000Hz
            // 
            this.rb_stim_2000Hz.AutoSize = true;
            this.rb_stim_2000Hz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_stim_2000Hz.Location = new System.Drawing.Point(4, 154);
            this.rb_stim_2000Hz.Margin = new System.Windows.Forms.Padding(0);
            this.rb_stim_2000Hz.Name = "rb_stim_2000Hz";
            this.rb_stim_2000Hz.Size = new System.Drawing.Size(128, 17);
            this.rb_stim_2000Hz.TabIndex = 2;
            this.rb_stim_2000Hz.Text = "2000 [max 100 dBHL]";
            this.rb_stim_2000Hz.UseVisualStyleBackColor = true;
            this.rb_stim_2000Hz.CheckedChanged += new System.EventHandler(this.OnFrequencyChanged);
            // 
            // chartReflexRight
            // 
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea1.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea1.AxisX.Maximum = 15D;
            chartArea1.AxisX.Minimum = 0D;
            chartArea1.AxisX.Title = "time [s]";
            chartArea1.AxisX.TitleAlignment = System.Drawing.StringAlignment.Far;
            chartArea1.AxisY.Crossing = 0D;
            chartArea1.AxisY.Interval = 0.05D;
            chartArea1.AxisY.IsMarginVisible = false;
            chartArea1.AxisY.IsStartedFromZero = false;
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea1.AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea1.AxisY.Maximum = 0.2D;
            chartArea1.AxisY.Minimum = 0D;
            chartArea1.AxisY.Title = "cm3";
            chartArea1.AxisY.TitleAlignment = System.Drawing.StringAlignment.Far;
            chartArea1.Name = "chartAreaRight";
            this.chartReflexRight.ChartAreas.Add(chartArea1);
            this.tableLayoutPanelUC_Reflexes.SetColumnSpan(this.chartReflexRight, 4);
            this.chartReflexRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartReflexRight.Location = new System.Drawing.Point(263, 121);
            this.chartReflexRight.Name = "chartReflexRight";
            series1.ChartArea = "chartAreaRight";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series1.Color = System.Drawing.Color.Red;
            series1.Name = "SeriesRight";
            this.chartReflexRight.Series.Add(series1);
            this.chartReflexRight.Size = new System.Drawing.Size(497, 112);
            this.chartReflexRight.TabIndex = 860;
            this.chartReflexRight.Text = "chart1";

            // 
            // panelReflexHistory
            // 
            this.panelReflexHistory.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutPanelUC_Reflexes.SetColumnSpan(this.panelReflexHistory, 3);
            this.panelReflexHistory.Controls.Add(this.groupBoxReflexType);
            this.panelReflexHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelReflexHistory.Location = new System.Drawing.Point(300, 236);
            this.panelReflexHistory.Margin = new System.Windows.Forms.Padding(0);
            this.panelReflexHistory.Name = "panelReflexHistory";
            this.panelReflexHistory.Size = new System.Drawing.Size(463, 221);
            this.panelReflexHistory.TabIndex = 869;
            // 
            // groupBoxReflexType
            // 
            this.groupBoxReflexType.Controls.Add(this.cb_right_contra);
            this.groupBoxReflexType.Controls.Add(this.cb_right_ipsi);
            this.groupBoxReflexType.Controls.Add(this.cb_left_contra);
            this.groupBoxReflexType.Controls.Add(this.cb_left_ipsi);
            this.groupBoxReflexType.Controls.Add(this.tableLayoutPanelReflexHistory);
            this.groupBoxReflexType.Controls.Add(this.rb_view_R_contra);
            this.groupBoxReflexType.Controls.Add(this.rb_view_R_ipsi);
            this.groupBoxReflexType.Controls.Add(this.rb_view_L_contra);
            this.groupBoxReflexType.Controls.Add(this.rb_view_L_ipsi);
            this.groupBoxReflexType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxReflexType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxReflexType.Location = new System.Drawing.Point(0, 0);
            this.groupBoxReflexType.Name = "groupBoxReflexType";
            this.groupBoxReflexType.Size = new System.Drawing.Size(463, 221);
            this.groupBoxReflexType.TabIndex = 869;
            this.groupBoxReflexType.TabStop = false;
            this.groupBoxReflexType.Text = "Reflex History Viewer: Left Ipsi 1000 Hz";
            // 
            // cb_right_contra
            // 
            this.cb_right_contra.AutoSize = true;
            this.cb_right_contra.Location = new System.Drawing.Point(431, 22);
            this.cb_right_contra.Name = "cb_right_contra";
            this.cb_right_contra.Size = new System.Drawing.Size(15, 14);
            this.cb_right_contra.TabIndex = 862;
            this.cb_right_contra.UseVisualStyleBackColor = true;
            // 
            // cb_right_ipsi
            // 
            this.cb_right_ipsi.AutoSize = true;
            this.cb_right_ipsi.Location = new System.Drawing.Point(302, 22);
            this.cb_right_ipsi.Name = "cb_right_ipsi";
            this.cb_right_ipsi.Size = new System.Drawing.Size(15, 14);
            this.cb_right_ipsi.TabIndex = 861;
            this.cb_right_ipsi.UseVisualStyleBackColor = true;
            // 
            // cb_left_contra
            // 
            this.cb_left_contra.AutoSize = true;
            this.cb_left_contra.Location = new System.Drawing.Point(188, 22);
            this.cb_left_contra.Name = "cb_left_contra";
            this.cb_left_contra.Size = new System.Drawing.Size(15, 14);
            this.cb_left_contra.TabIndex = 860;
            this.cb_left_contra.UseVisualStyleBackColor = true;
            // 
            // cb_left_ipsi
            // 
            this.cb_left_ipsi.AutoSize = true;
            this.cb_left_ipsi.Location = new System.Drawing.Point(66, 22);
            this.cb_left_ipsi.Name = "cb_left_ipsi";
            this.cb_left_ipsi.Size = new System.Drawing.Size(15, 14);
            this.cb_left_ipsi.TabIndex = 859;
            this.cb_left_ipsi.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelReflexHistory
            // 
            this.tableLayoutPanelReflexHistory.ColumnCount = 3;
            this.tableLayoutPanelReflexHistory.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelReflexHistory.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelReflexHistory.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelReflexHistory.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanelReflexHistory.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.AddColumns;
            this.tableLayoutPanelReflexHistory.Location = new System.Drawing.Point(3, 44);
            this.tableLayoutPanelReflexHistory.Name = "tableLayoutPanelReflexHistory";
            this.tableLayoutPanelReflexHistory.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.tableLayoutPanelReflexHistory.RowCount = 1;
            this.tableLayoutPanelReflexHistory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelReflexHistory.Size = new System.Drawing.Size(457, 174);
            this.tableLayoutPanelReflexHistory.TabIndex = 1;
            // 
            // rb_view_R_contra
            // 
            this.rb_view_R_contra.AutoSize = true;
            this.rb_view_R_contra.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_view_R_contra.Location = new System.Drawing.Point(349, 20);
            this.rb_view_R_contra.Name = "rb_view_R_contra";
            this.rb_view_R_contra.Size = new System.Drawing.Size(84, 17);
            this.rb_view_R_contra.TabIndex = 3;
            this.rb_view_R_contra.Text = "Right Contra";
            this.rb_view_R_contra.UseVisualStyleBackColor = true;
            this.rb_view_R_contra.CheckedChanged += new System.EventHandler(this.OnReflexTypeChanged);
            // 
            // rb_view_R_ipsi
            // 
            this.rb_view_R_ipsi.AutoSize = true;
            this.rb_view_R_ipsi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_view_R_ipsi.Location = new System.Drawing.Point(235, 20);
            this.rb_view_R_ipsi.Name = "rb_view_R_ipsi";
            this.rb_view_R_ipsi.Size = new System.Drawing.Size(69, 17);
            this.rb_view_R_ipsi.TabIndex = 2;
            this.rb_view_R_ipsi.Text = "Right Ipsi";
            this.rb_view_R_ipsi.UseVisualStyleBackColor = true;
            this.rb_view_R_ipsi.CheckedChanged += new System.EventHandler(this.OnReflexTypeChanged);
            // 
            // rb_view_L_contra
            // 
            this.rb_view_L_contra.AutoSize = true;
            this.rb_view_L_contra.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_view_L_contra.Location = new System.Drawing.Point(113, 20);
            this.rb_view_L_contra.Name = "rb_view_L_contra";
            this.rb_view_L_contra.Size = new System.Drawing.Size(77, 17);
            this.rb_view_L_contra.TabIndex = 1;
            this.rb_view_L_contra.Text = "Left Contra";
            this.rb_view_L_contra.UseVisualStyleBackColor = true;
            this.rb_view_L_contra.CheckedChanged += new System.EventHandler(this.OnReflexTypeChanged);
            // 
            // rb_view_L_ipsi
            // 
            this.rb_view_L_ipsi.AutoSize = true;
            this.rb_view_L_ipsi.Checked = true;
            this.rb_view_L_ipsi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_view_L_ipsi.Location = new System.Drawing.Point(6, 20);
            this.rb_view_L_ipsi.Name = "rb_view_L_ipsi";
            this.rb_view_L_ipsi.Size = new System.Drawing.Size(62, 17);
            this.rb_view_L_ipsi.TabIndex = 0;
            this.rb_view_L_ipsi.TabStop = true;
            this.rb_view_L_ipsi.Text = "Left Ipsi";
            this.rb_view_L_ipsi.UseVisualStyleBackColor = true;
            this.rb_view_L_ipsi.CheckedChanged += new System.EventHandler(this.OnReflexTypeChanged);

            // 
            // but_resume
            // 
            this.but_resume.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("but_resume.BackgroundImage")));
            this.but_resume.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.but_resume.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.but_resume.ForeColor = System.Drawing.Color.Transparent;
            this.but_resume.Location = new System.Drawing.Point(163, 30);
            this.but_resume.Name = "but_resume";
            this.but_resume.Size = new System.Drawing.Size(50, 50);
            this.but_resume.TabIndex = 864;
            this.but_resume.UseVisualStyleBackColor = true;
            this.but_resume.Click += new System.EventHandler(this.OnButtonResume);

            //
            // UserControlReflexes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanelUC_Reflexes);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MinimumSize = new System.Drawing.Size(600, 300);
            this.Name = "UserControlReflexes";
            this.Size = new System.Drawing.Size(763, 457);

            this.tableLayoutPanelUC_Reflexes.ResumeLayout(false);
            this.panelRightEar.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel_Reflexes_Results_BorderBoxRight.ResumeLayout(false);
            this.tableLayoutPanel_Reflexes_Results_Right.ResumeLayout(false);
            this.tableLayoutPanel_Reflexes_Results_Right.PerformLayout();
            this.panelLeftEar.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel_Reflexes_Results_BorderBoxLeft.ResumeLayout(false);
            this.tableLayoutPanel_Reflexes_Results_Left.ResumeLayout(false);
            this.tableLayoutPanel_Reflexes_Results_Left.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartReflexLeft)).EndInit();
            this.panelReflexControls.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Reflexes_dBHL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Reflexes_Duration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartReflexRight)).EndInit();
            this.panelReflexHistory.ResumeLayout(false);
            this.groupBoxReflexType.ResumeLayout(false);
            this.groupBoxReflexType.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion


        private unsafe void ReleaseResources()
        {
            if (components != null)
                components.Dispose();
            ikwp = null;
            Module1.delete(m_reflex_params_p, 24u);
            m_reflex_params_p = null;
        }
    }
}
