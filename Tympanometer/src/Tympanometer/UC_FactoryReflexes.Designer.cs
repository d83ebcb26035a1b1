using System;

namespace Tympanometer
{
    partial class UC_FactoryReflexes
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public virtual void UC_KeyEvent(System.Windows.Forms.KeyEventArgs e)
        {
        }

        public virtual void UC_PageSelected()
        {
            InitUI();
        }

        public virtual void UC_PageDeselected()
        {
            m_init = false;
        }

        public virtual void UC_StartPageActions()
        {
            m_page_active = true;
        }

        unsafe public virtual void UC_StopPageActions()
        {
            m_page_active = false;
            ikwp->m_reflex_tester->stop_test();
            m_reflex_init = false;
        }

        public virtual bool UC_NextAllowed()
        {
            bool allow = false;
            return allow;
        }

        bool m_IEC60645_5_5p1p6_test_mode = false;

        unsafe ICyvoVia* ikwp;
        System.Resources.ResourceManager m_resources = new System.Resources.ResourceManager(Module1.GetCultureOverrWS());

        double kAxisYMin = 0;
        double kAxisYMax = 6;
        double kAxisYInterval = 1;
        double kAxisXMax = 15;

        string m_selected_reflex_history = "";
        unsafe ReflexUI_Params* m_reflex_params_p = null;

        bool m_init;
        bool m_reflex_init;
        bool m_page_active;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override unsafe void Dispose(bool disposing) {
            if (disposing) {
                try {
                    func();
                }
                finally {
                    base.Dispose(disposing);
                }
            }
            else
                base.Dispose(false);
        }

        unsafe void func() {
            if (components != null) {
                IDisposable disposable = (IDisposable)components;
                if (disposable != null) {
                    disposable.Dispose();
                }
            }
            KudSPI_UDU_wav_DLL.ikw_finish((KudSPI_UDU_wav_DLL.ICyvoVia*)ikwp, 1);
            ikwp = null;
            Module1.delete(m_reflex_params_p, (uint)sizeof(ReflexUI_Params));
            m_reflex_params_p = null;
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = null;
            System.Windows.Forms.DataVisualization.Charting.Series series1 = null;
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanelUC_Reflexes = new System.Windows.Forms.TableLayoutPanel();
            this.panelRightEar = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panel_Reflexes_Results_BorderBoxRight = new System.Windows.Forms.Panel();
            this.tableLayoutPanel_Reflexes_Results_Right = new System.Windows.Forms.TableLayoutPanel();
            this.label_right_V = new System.Windows.Forms.Label();
            this.label_right_P = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label_Reflexes_Results_LabelRight = new System.Windows.Forms.Label();
            this.label_right_TPP = new System.Windows.Forms.Label();
            this.labelFrequencyRightNum = new System.Windows.Forms.Label();
            this.labelFrequencyRightStr = new System.Windows.Forms.Label();
            this.label_Reflexes_Results_ComplianceLabelRight = new System.Windows.Forms.Label();
            this.labelRightReflexType = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.panelLeftEar = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel_Reflexes_Results_BorderBoxLeft = new System.Windows.Forms.Panel();
            this.tableLayoutPanel_Reflexes_Results_Left = new System.Windows.Forms.TableLayoutPanel();
            this.label_left_V = new System.Windows.Forms.Label();
            this.label_left_P = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.labelLeftReflexType = new System.Windows.Forms.Label();
            this.label_left_TPP = new System.Windows.Forms.Label();
            this.labelFrequencyLeftNum = new System.Windows.Forms.Label();
            this.labelFrequencyLeftStr = new System.Windows.Forms.Label();
            this.label_Reflexes_Results_ComplianceLabelLeft = new System.Windows.Forms.Label();
            this.label_Reflexes_Results_LabelLeft = new System.Windows.Forms.Label();
            this.label_left_vol = new System.Windows.Forms.Label();
            this.chartReflexLeft = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chartReflexRight = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.timer_update = new System.Windows.Forms.Timer(this.components);
            this.main_panel = new System.Windows.Forms.Panel();
            this.lbl_right_0p5_msg = new System.Windows.Forms.Label();
            this.lbl_left_0p5_msg = new System.Windows.Forms.Label();
            this.lbl_right_0p5_result = new System.Windows.Forms.Label();
            this.lbl_left_0p5_result = new System.Windows.Forms.Label();
            this.lbl_left_pulse_height = new System.Windows.Forms.Label();
            this.lbl_right_pulse_height = new System.Windows.Forms.Label();
            this.lbl_left_artefact = new System.Windows.Forms.Label();
            this.lbl_right_artefact = new System.Windows.Forms.Label();
            this.lbl_right_5_msg = new System.Windows.Forms.Label();
            this.lbl_left_5_msg = new System.Windows.Forms.Label();
            this.lbl_right_5_result = new System.Windows.Forms.Label();
            this.lbl_left_5_result = new System.Windows.Forms.Label();
            this.lbl_right_noise = new System.Windows.Forms.Label();
            this.lbl_left_noise = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbl_pulse_level = new System.Windows.Forms.Label();
            this.lbl_artefact_level = new System.Windows.Forms.Label();
            this.lbl_noise_level = new System.Windows.Forms.Label();
            this.lbl_msg = new System.Windows.Forms.Label();
            this.lbl_test_result = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.but_right_0p5 = new System.Windows.Forms.Button();
            this.but_left_0p5 = new System.Windows.Forms.Button();
            this.timer_test = new System.Windows.Forms.Timer(this.components);
            this.lbl_reflex_cal = new System.Windows.Forms.Label();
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
            ((System.ComponentModel.ISupportInitialize)(this.chartReflexRight)).BeginInit();
            this.main_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelUC_Reflexes
            // 
            this.tableLayoutPanelUC_Reflexes.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanelUC_Reflexes.ColumnCount = 2;
            this.tableLayoutPanelUC_Reflexes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 260F));
            this.tableLayoutPanelUC_Reflexes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelUC_Reflexes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelUC_Reflexes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelUC_Reflexes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelUC_Reflexes.Controls.Add(this.panelRightEar, 0, 1);
            this.tableLayoutPanelUC_Reflexes.Controls.Add(this.panelLeftEar, 0, 0);
            this.tableLayoutPanelUC_Reflexes.Controls.Add(this.chartReflexLeft, 1, 0);
            this.tableLayoutPanelUC_Reflexes.Controls.Add(this.chartReflexRight, 1, 1);
            this.tableLayoutPanelUC_Reflexes.Controls.Add(this.main_panel, 0, 2);
            this.tableLayoutPanelUC_Reflexes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelUC_Reflexes.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelUC_Reflexes.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelUC_Reflexes.Name = "tableLayoutPanelUC_Reflexes";
            this.tableLayoutPanelUC_Reflexes.RowCount = 3;
            this.tableLayoutPanelUC_Reflexes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelUC_Reflexes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelUC_Reflexes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.tableLayoutPanelUC_Reflexes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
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
            this.tableLayoutPanel_Reflexes_Results_Right.Controls.Add(this.label_right_V, 0, 5);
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
            this.label_Reflexes_Results_LabelRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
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
            this.labelRightReflexType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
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
            this.panel_Reflexes_Results_BorderBoxLeft.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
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
            this.tableLayoutPanel_Reflexes_Results_Left.Controls.Add(this.label_left_V, 0, 5);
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
            this.labelLeftReflexType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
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
            this.label_Reflexes_Results_LabelLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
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
            // chartReflexRight
            // 
            chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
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
            this.chartReflexRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartReflexRight.Location = new System.Drawing.Point(263, 121);
            this.chartReflexRight.Name = "chartReflexRight";
            series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            series1.ChartArea = "chartAreaRight";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series1.Color = System.Drawing.Color.Red;
            series1.Name = "SeriesRight";
            this.chartReflexRight.Series.Add(series1);
            this.chartReflexRight.Size = new System.Drawing.Size(497, 112);
            this.chartReflexRight.TabIndex = 860;
            this.chartReflexRight.Text = "chart1";
            // 
            // main_panel
            // 
            this.tableLayoutPanelUC_Reflexes.SetColumnSpan(this.main_panel, 2);
            this.main_panel.Controls.Add(this.lbl_reflex_cal);
            this.main_panel.Controls.Add(this.lbl_right_0p5_msg);
            this.main_panel.Controls.Add(this.lbl_left_0p5_msg);
            this.main_panel.Controls.Add(this.lbl_right_0p5_result);
            this.main_panel.Controls.Add(this.lbl_left_0p5_result);
            this.main_panel.Controls.Add(this.lbl_left_pulse_height);
            this.main_panel.Controls.Add(this.lbl_right_pulse_height);
            this.main_panel.Controls.Add(this.lbl_left_artefact);
            this.main_panel.Controls.Add(this.lbl_right_artefact);
            this.main_panel.Controls.Add(this.lbl_right_5_msg);
            this.main_panel.Controls.Add(this.lbl_left_5_msg);
            this.main_panel.Controls.Add(this.lbl_right_5_result);
            this.main_panel.Controls.Add(this.lbl_left_5_result);
            this.main_panel.Controls.Add(this.lbl_right_noise);
            this.main_panel.Controls.Add(this.lbl_left_noise);
            this.main_panel.Controls.Add(this.label1);
            this.main_panel.Controls.Add(this.label2);
            this.main_panel.Controls.Add(this.lbl_pulse_level);
            this.main_panel.Controls.Add(this.lbl_artefact_level);
            this.main_panel.Controls.Add(this.lbl_noise_level);
            this.main_panel.Controls.Add(this.lbl_msg);
            this.main_panel.Controls.Add(this.lbl_test_result);
            this.main_panel.Controls.Add(this.button2);
            this.main_panel.Controls.Add(this.button1);
            this.main_panel.Controls.Add(this.but_right_0p5);
            this.main_panel.Controls.Add(this.but_left_0p5);
            this.main_panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.main_panel.Location = new System.Drawing.Point(3, 239);
            this.main_panel.Name = "main_panel";
            this.main_panel.Size = new System.Drawing.Size(757, 215);
            this.main_panel.TabIndex = 868;
            // 
            // lbl_right_0p5_msg
            // 
            this.lbl_right_0p5_msg.AutoSize = true;
            this.lbl_right_0p5_msg.Location = new System.Drawing.Point(584, 64);
            this.lbl_right_0p5_msg.Name = "lbl_right_0p5_msg";
            this.lbl_right_0p5_msg.Size = new System.Drawing.Size(67, 13);
            this.lbl_right_0p5_msg.TabIndex = 24;
            this.lbl_right_0p5_msg.Text = "No Message";
            // 
            // lbl_left_0p5_msg
            // 
            this.lbl_left_0p5_msg.AutoSize = true;
            this.lbl_left_0p5_msg.Location = new System.Drawing.Point(584, 35);
            this.lbl_left_0p5_msg.Name = "lbl_left_0p5_msg";
            this.lbl_left_0p5_msg.Size = new System.Drawing.Size(67, 13);
            this.lbl_left_0p5_msg.TabIndex = 23;
            this.lbl_left_0p5_msg.Text = "No Message";
            // 
            // lbl_right_0p5_result
            // 
            this.lbl_right_0p5_result.AutoSize = true;
            this.lbl_right_0p5_result.Location = new System.Drawing.Point(483, 64);
            this.lbl_right_0p5_result.Name = "lbl_right_0p5_result";
            this.lbl_right_0p5_result.Size = new System.Drawing.Size(56, 13);
            this.lbl_right_0p5_result.TabIndex = 22;
            this.lbl_right_0p5_result.Text = "Not tested";
            // 
            // lbl_left_0p5_result
            // 
            this.lbl_left_0p5_result.AutoSize = true;
            this.lbl_left_0p5_result.Location = new System.Drawing.Point(483, 35);
            this.lbl_left_0p5_result.Name = "lbl_left_0p5_result";
            this.lbl_left_0p5_result.Size = new System.Drawing.Size(56, 13);
            this.lbl_left_0p5_result.TabIndex = 21;
            this.lbl_left_0p5_result.Text = "Not tested";
            // 
            // lbl_left_pulse_height
            // 
            this.lbl_left_pulse_height.AutoSize = true;
            this.lbl_left_pulse_height.Location = new System.Drawing.Point(396, 35);
            this.lbl_left_pulse_height.Name = "lbl_left_pulse_height";
            this.lbl_left_pulse_height.Size = new System.Drawing.Size(56, 13);
            this.lbl_left_pulse_height.TabIndex = 20;
            this.lbl_left_pulse_height.Text = "Not tested";
            // 
            // lbl_right_pulse_height
            // 
            this.lbl_right_pulse_height.AutoSize = true;
            this.lbl_right_pulse_height.Location = new System.Drawing.Point(396, 64);
            this.lbl_right_pulse_height.Name = "lbl_right_pulse_height";
            this.lbl_right_pulse_height.Size = new System.Drawing.Size(56, 13);
            this.lbl_right_pulse_height.TabIndex = 19;
            this.lbl_right_pulse_height.Text = "Not tested";
            // 
            // lbl_left_artefact
            // 
            this.lbl_left_artefact.AutoSize = true;
            this.lbl_left_artefact.Location = new System.Drawing.Point(309, 35);
            this.lbl_left_artefact.Name = "lbl_left_artefact";
            this.lbl_left_artefact.Size = new System.Drawing.Size(56, 13);
            this.lbl_left_artefact.TabIndex = 18;
            this.lbl_left_artefact.Text = "Not tested";
            // 
            // lbl_right_artefact
            // 
            this.lbl_right_artefact.AutoSize = true;
            this.lbl_right_artefact.Location = new System.Drawing.Point(309, 64);
            this.lbl_right_artefact.Name = "lbl_right_artefact";
            this.lbl_right_artefact.Size = new System.Drawing.Size(56, 13);
            this.lbl_right_artefact.TabIndex = 17;
            this.lbl_right_artefact.Text = "Not tested";
            // 
            // lbl_right_5_msg
            // 
            this.lbl_right_5_msg.AutoSize = true;
            this.lbl_right_5_msg.Location = new System.Drawing.Point(584, 163);
            this.lbl_right_5_msg.Name = "lbl_right_5_msg";
            this.lbl_right_5_msg.Size = new System.Drawing.Size(67, 13);
            this.lbl_right_5_msg.TabIndex = 16;
            this.lbl_right_5_msg.Text = "No Message";
            // 
            // lbl_left_5_msg
            // 
            this.lbl_left_5_msg.AutoSize = true;
            this.lbl_left_5_msg.Location = new System.Drawing.Point(584, 134);
            this.lbl_left_5_msg.Name = "lbl_left_5_msg";
            this.lbl_left_5_msg.Size = new System.Drawing.Size(67, 13);
            this.lbl_left_5_msg.TabIndex = 15;
            this.lbl_left_5_msg.Text = "No Message";
            // 
            // lbl_right_5_result
            // 
            this.lbl_right_5_result.AutoSize = true;
            this.lbl_right_5_result.Location = new System.Drawing.Point(483, 163);
            this.lbl_right_5_result.Name = "lbl_right_5_result";
            this.lbl_right_5_result.Size = new System.Drawing.Size(56, 13);
            this.lbl_right_5_result.TabIndex = 14;
            this.lbl_right_5_result.Text = "Not tested";
            // 
            // lbl_left_5_result
            // 
            this.lbl_left_5_result.AutoSize = true;
            this.lbl_left_5_result.Location = new System.Drawing.Point(483, 134);
            this.lbl_left_5_result.Name = "lbl_left_5_result";
            this.lbl_left_5_result.Size = new System.Drawing.Size(56, 13);
            this.lbl_left_5_result.TabIndex = 13;
            this.lbl_left_5_result.Text = "Not tested";
            // 
            // lbl_right_noise
            // 
            this.lbl_right_noise.AutoSize = true;
            this.lbl_right_noise.Location = new System.Drawing.Point(309, 163);
            this.lbl_right_noise.Name = "lbl_right_noise";
            this.lbl_right_noise.Size = new System.Drawing.Size(56, 13);
            this.lbl_right_noise.TabIndex = 12;
            this.lbl_right_noise.Text = "Not tested";
            // 
            // lbl_left_noise
            // 
            this.lbl_left_noise.AutoSize = true;
            this.lbl_left_noise.Location = new System.Drawing.Point(309, 134);
            this.lbl_left_noise.Name = "lbl_left_noise";
            this.lbl_left_noise.Size = new System.Drawing.Size(56, 13);
            this.lbl_left_noise.TabIndex = 11;
            this.lbl_left_noise.Text = "Not tested";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(584, 109);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Message";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(483, 109);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Test Result";
            // 
            // lbl_pulse_level
            // 
            this.lbl_pulse_level.AutoSize = true;
            this.lbl_pulse_level.Location = new System.Drawing.Point(396, 12);
            this.lbl_pulse_level.Name = "lbl_pulse_level";
            this.lbl_pulse_level.Size = new System.Drawing.Size(58, 13);
            this.lbl_pulse_level.TabIndex = 8;
            this.lbl_pulse_level.Text = "Pulse level";
            // 
            // lbl_artefact_level
            // 
            this.lbl_artefact_level.AutoSize = true;
            this.lbl_artefact_level.Location = new System.Drawing.Point(309, 12);
            this.lbl_artefact_level.Name = "lbl_artefact_level";
            this.lbl_artefact_level.Size = new System.Drawing.Size(69, 13);
            this.lbl_artefact_level.TabIndex = 7;
            this.lbl_artefact_level.Text = "Artefact level";
            // 
            // lbl_noise_level
            // 
            this.lbl_noise_level.AutoSize = true;
            this.lbl_noise_level.Location = new System.Drawing.Point(309, 109);
            this.lbl_noise_level.Name = "lbl_noise_level";
            this.lbl_noise_level.Size = new System.Drawing.Size(63, 13);
            this.lbl_noise_level.TabIndex = 6;
            this.lbl_noise_level.Text = "Noise Level";
            // 
            // lbl_msg
            // 
            this.lbl_msg.AutoSize = true;
            this.lbl_msg.Location = new System.Drawing.Point(584, 12);
            this.lbl_msg.Name = "lbl_msg";
            this.lbl_msg.Size = new System.Drawing.Size(50, 13);
            this.lbl_msg.TabIndex = 5;
            this.lbl_msg.Text = "Message";
            // 
            // lbl_test_result
            // 
            this.lbl_test_result.AutoSize = true;
            this.lbl_test_result.Location = new System.Drawing.Point(483, 12);
            this.lbl_test_result.Name = "lbl_test_result";
            this.lbl_test_result.Size = new System.Drawing.Size(61, 13);
            this.lbl_test_result.TabIndex = 4;
            this.lbl_test_result.Text = "Test Result";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(14, 158);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(267, 23);
            this.button2.TabIndex = 3;
            this.button2.Text = "Test Right 5 cm3 90 dBHL BBN (WI 40 #5)";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.OnButRight5);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(14, 129);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(267, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "Test Left 5 cm3 90 dBHL BBN (WI 40 #4)";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.OnButLeft5);
            // 
            // but_right_0p5
            // 
            this.but_right_0p5.Location = new System.Drawing.Point(14, 59);
            this.but_right_0p5.Name = "but_right_0p5";
            this.but_right_0p5.Size = new System.Drawing.Size(267, 23);
            this.but_right_0p5.TabIndex = 1;
            this.but_right_0p5.Text = "Test Right 0.5 cm3 500 Hz 100 dBHL (WI 40 #3)";
            this.but_right_0p5.UseVisualStyleBackColor = true;
            this.but_right_0p5.Click += new System.EventHandler(this.OnButRight0p5);
            // 
            // but_left_0p5
            // 
            this.but_left_0p5.Location = new System.Drawing.Point(14, 30);
            this.but_left_0p5.Name = "but_left_0p5";
            this.but_left_0p5.Size = new System.Drawing.Size(267, 23);
            this.but_left_0p5.TabIndex = 0;
            this.but_left_0p5.Text = "Test Left 0.5 cm3 500 Hz 100 dBHL (WI 40 #2)";
            this.but_left_0p5.UseVisualStyleBackColor = true;
            this.but_left_0p5.Click += new System.EventHandler(this.OnButLeft0p5);
            // 
            // timer_update
            // 
            this.timer_update.Interval = 50;
            this.timer_update.Tick += new System.EventHandler(this.OnTimerUpdate);
            // 
            // timer_test
            // 
            this.timer_test.Interval = 3200;
            this.timer_test.Tick += new System.EventHandler(this.TimerTest);
            // 
            // lbl_reflex_cal
            // 
            this.lbl_reflex_cal.AutoSize = true;
            this.lbl_reflex_cal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lbl_reflex_cal.ForeColor = System.Drawing.Color.Fuchsia;
            this.lbl_reflex_cal.Location = new System.Drawing.Point(82, 85);
            this.lbl_reflex_cal.Name = "lbl_reflex_cal";
            this.lbl_reflex_cal.Size = new System.Drawing.Size(131, 20);
            this.lbl_reflex_cal.TabIndex = 25;
            this.lbl_reflex_cal.Text = "Reflex Needs Cal";
            this.lbl_reflex_cal.Visible = false;
            // 
            // UC_FactoryReflexes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanelUC_Reflexes);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MinimumSize = new System.Drawing.Size(600, 300);
            this.Name = "UC_FactoryReflexes";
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
            ((System.ComponentModel.ISupportInitialize)(this.chartReflexRight)).EndInit();
            this.main_panel.ResumeLayout(false);
            this.main_panel.PerformLayout();
            this.ResumeLayout(false);

        }

        private void InitUI()
        {
            m_init = true;
        }

        unsafe private void InitReflexes()
        {
            ReflexTester* r = ikwp->m_reflex_tester;
            r->setup_test(false, true, false, true);
            r->setup_test(KwSide.EITHER);
            m_reflex_init = true;
        }

        unsafe private void StimulateLeft()
        {
            ReflexTester* r = ikwp->m_reflex_tester;
            int afterwait = (int)(m_reflex_params_p->afterwait * 1000.0);       // seconds to ms
            double level, frequency;
            level = m_reflex_params_p->level;
            frequency = m_reflex_params_p->frequency;

            r->setup_stimulus_and_test(level, frequency, afterwait, KwSide.TESTER_LEFT);
        }

        unsafe private void StimulateRight()
        {
            ReflexTester* r = ikwp->m_reflex_tester;
            int afterwait = (int)(m_reflex_params_p->afterwait * 1000.0);       // seconds to ms
            double level, frequency;
            level = m_reflex_params_p->level;
            frequency = m_reflex_params_p->frequency;

            r->setup_stimulus_and_test(level, frequency, afterwait, KwSide.TESTER_RIGHT);
        }

        private void UpdateReflexType()
        {
        }

        private void ChangeDisplayForActiveSide(KwSide side)
        {
            if (side == KwSide.TESTER_LEFT)
            {
                panel_Reflexes_Results_BorderBoxLeft.Visible = true;
                panel_Reflexes_Results_BorderBoxRight.Visible = false;
                chartReflexLeft.Visible = true;
                chartReflexRight.Visible = false;
                tableLayoutPanelUC_Reflexes.RowStyles[0].Height = 50;
                tableLayoutPanelUC_Reflexes.RowStyles[1].Height = 40 * 0;
            }
            else
                if (side == KwSide.TESTER_RIGHT)
                {
                    panel_Reflexes_Results_BorderBoxLeft.Visible = false;
                    panel_Reflexes_Results_BorderBoxRight.Visible = true;
                    chartReflexLeft.Visible = false;
                    chartReflexRight.Visible = true;
                    tableLayoutPanelUC_Reflexes.RowStyles[0].Height = 40 * 0;
                    tableLayoutPanelUC_Reflexes.RowStyles[1].Height = 50;
                }
                else
                    if (side == KwSide.EITHER)
                    {
                        panel_Reflexes_Results_BorderBoxLeft.Visible = true;
                        panel_Reflexes_Results_BorderBoxRight.Visible = true;
                        chartReflexLeft.Visible = true;
                        chartReflexRight.Visible = true;
                        tableLayoutPanelUC_Reflexes.RowStyles[0].Height = 50;
                        tableLayoutPanelUC_Reflexes.RowStyles[1].Height = 50;
                    }
        }

        private void OnButtonStimulateLeft(object sender, EventArgs e)
        {
            StimulateLeft();
        }

        private void OnButtonStimulateRight(object sender, EventArgs e)
        {
            StimulateRight();
        }

        private void SetChartAxesLimitsAndStyle(System.Windows.Forms.DataVisualization.Charting.Chart chart, double xmin, double xmax)
        {
            chart.ChartAreas[0].AxisX.Minimum = xmin;
            chart.ChartAreas[0].AxisY.Maximum = kAxisYMax;
            chart.ChartAreas[0].AxisY.Minimum = kAxisYMin;
            chart.ChartAreas[0].AxisX.Maximum = xmax;
            chart.ChartAreas[0].AxisY.Interval = kAxisYInterval;
            chart.ChartAreas[0].AxisX.Interval = 1;
            chart.ChartAreas[0].AxisX.MajorGrid.LineColor = System.Drawing.Color.DimGray;
            chart.ChartAreas[0].AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chart.ChartAreas[0].AxisY.MajorGrid.LineColor = System.Drawing.Color.DimGray;
            chart.ChartAreas[0].AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
        }

        private void OnReflexTypeChanged(object sender, EventArgs e)
        {
            UpdateReflexType();
        }

        private void OnTimerUpdate(object sender, EventArgs e)
        {
            UC_UpdateUI();
        }

        string m_test = "";
        string kLeft0p5 = "L-0p5", kRight0p5 = "R-0p5", kLeft5 = "L-5 90dB", kRight5 = "R-5 90dB";

        unsafe private void OnButLeft0p5(object sender, EventArgs e)
        {
            ReflexTester* r = ikwp->m_reflex_tester;
            r->setup_test();
            if (!r->setup_stimulus_and_test(100, // double level_base 
                500, // double frequency_base 
                1000, // int delay_ms 
                KwSide.TESTER_LEFT) /* KwSide side */ )
            {
                lbl_left_0p5_msg.Text = "Left Stimulus could not start, perhaps too noisy";
            }
            else
            {
                lbl_left_0p5_result.Text = "Not tested";
                lbl_left_artefact.Text = "";

                lbl_left_0p5_msg.Text = "";
                TestStartedActions();
                m_test = kLeft0p5;
            }
        }

        unsafe private void OnButRight0p5(object sender, EventArgs e)
        {
            ReflexTester* r = ikwp->m_reflex_tester;
            r->setup_test();
            if (!r->setup_stimulus_and_test(100, // double level_base 
               500, // double frequency_base 
            1000, // int delay_ms 
                KwSide.TESTER_RIGHT) /* KwSide side */ )
            {
                lbl_right_0p5_msg.Text = "Right Stimulus could not start, perhaps too noisy";
            }
            else
            {
                lbl_right_0p5_result.Text = "Not tested";
                lbl_right_artefact.Text = "";

                lbl_right_0p5_msg.Text = "";
                TestStartedActions();
                m_test = kRight0p5;
            }
        }

        unsafe private void OnButLeft5(object sender, EventArgs e)
        {
            ReflexTester* r = ikwp->m_reflex_tester;
            r->setup_test();
            if (!r->setup_stimulus_and_test(90, // double level_base 
                -1, // double frequency_base 
                1000, // delay_ms 
                KwSide.TESTER_LEFT) /* KwSide side */ )
            {
                lbl_left_5_msg.Text = "Left Stimulus could not start, perhaps too noisy";
                lbl_left_5_result.Text = "Fail";
                lbl_left_noise.Text = "Too noisy to start";
            }
            else
            {
                lbl_left_5_result.Text = "Not tested";
                lbl_left_noise.Text = "";
                lbl_left_5_msg.Text = "";
                TestStartedActions();
                m_test = kLeft5;
            }
        }

        unsafe private void OnButRight5(object sender, EventArgs e)
        {
            ReflexTester* r = ikwp->m_reflex_tester;
            r->setup_test();
            if (!r->setup_stimulus_and_test(90, // double level_base 
                -1, // double frequency_base 
                1000, // delay_ms 
                KwSide.TESTER_RIGHT) /* KwSide side */ )
            {
                lbl_right_5_msg.Text = "Right Stimulus could not start, perhaps too noisy";
                lbl_right_5_result.Text = "Fail";
                lbl_right_noise.Text = "Too noisy to start";
            }
            else
            {
                lbl_right_5_result.Text = "Not tested";
                lbl_right_noise.Text = "";
                lbl_right_5_msg.Text = "";

                TestStartedActions();
                m_test = kRight5;
            }
        }

        private void TestStartedActions()
        {
            timer_test.Enabled = true;
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelUC_Reflexes;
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
        private System.Windows.Forms.Timer timer_update;
        private System.Windows.Forms.Panel main_panel;
        private System.Windows.Forms.Label lbl_right_0p5_msg;
        private System.Windows.Forms.Label lbl_left_0p5_msg;
        private System.Windows.Forms.Label lbl_right_0p5_result;
        private System.Windows.Forms.Label lbl_left_0p5_result;
        private System.Windows.Forms.Label lbl_left_pulse_height;
        private System.Windows.Forms.Label lbl_right_pulse_height;
        private System.Windows.Forms.Label lbl_left_artefact;
        private System.Windows.Forms.Label lbl_right_artefact;
        private System.Windows.Forms.Label lbl_right_5_msg;
        private System.Windows.Forms.Label lbl_left_5_msg;
        private System.Windows.Forms.Label lbl_right_5_result;
        private System.Windows.Forms.Label lbl_left_5_result;
        private System.Windows.Forms.Label lbl_right_noise;
        private System.Windows.Forms.Label lbl_left_noise;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbl_pulse_level;
        private System.Windows.Forms.Label lbl_artefact_level;
        private System.Windows.Forms.Label lbl_noise_level;
        private System.Windows.Forms.Label lbl_msg;
        private System.Windows.Forms.Label lbl_test_result;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button but_right_0p5;
        private System.Windows.Forms.Button but_left_0p5;
        private System.Windows.Forms.Timer timer_test;
        
        double kArtefactPassCriteria = 4;
        double kNoisePassCriteria = 1;
        double kPulseHeightPassCriteria = 99;
        private System.Windows.Forms.Label lbl_reflex_cal;
    }
        #endregion
}
