namespace Tympanometer
{
    partial class UserControlFactoryTestPumpSeal
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        unsafe FactoryTest_PumpSeal* m_p;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override unsafe void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }

                    if (m_p != null)
                    {
                        unsafe
                        {
                            FactoryTest_PumpSeal* p;
                            p = m_p;
                            if (p != null)
                            {
                                _ = Module1.rdl(p, 1U);
                            }

                            m_p = null;
                        }
                    }
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title2 = new System.Windows.Forms.DataVisualization.Charting.Title();
            this.tableLayoutPanel_Main = new System.Windows.Forms.TableLayoutPanel();
            this.panel_PumpID = new System.Windows.Forms.Panel();
            this.label_PumpID = new System.Windows.Forms.Label();
            this.textBox_PumpID = new System.Windows.Forms.TextBox();
            this.panel_PressureDecayData = new System.Windows.Forms.Panel();
            this.textBox_CurrentDecayDuration = new System.Windows.Forms.TextBox();
            this.label_CurrentDecayDuration = new System.Windows.Forms.Label();
            this.button_Test = new System.Windows.Forms.Button();
            this.textBox_DecayRateAbsolute = new System.Windows.Forms.TextBox();
            this.label_DecayRateAbsolute = new System.Windows.Forms.Label();
            this.pictureBox_PassFail = new System.Windows.Forms.PictureBox();
            this.label_PassCriterion = new System.Windows.Forms.Label();
            this.textBox_DecayRatePercentage = new System.Windows.Forms.TextBox();
            this.label_DecayRatePercentage = new System.Windows.Forms.Label();
            this.textBox_CurrentPressure = new System.Windows.Forms.TextBox();
            this.label_CurrentPressure = new System.Windows.Forms.Label();
            this.label_PeakPressure = new System.Windows.Forms.Label();
            this.textBox_PeakPressure = new System.Windows.Forms.TextBox();
            this.label_PressureDecay = new System.Windows.Forms.Label();
            this.label_PassFail = new System.Windows.Forms.Label();
            this.panel_PressureDecayGraph = new System.Windows.Forms.Panel();
            this.chart_Pressure = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.timerUpdate = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_CloseValve = new System.Windows.Forms.Button();
            this.button_OpenValve = new System.Windows.Forms.Button();
            this.button_UninvertGaugePressure = new System.Windows.Forms.Button();
            this.button_InvertGaugePressure = new System.Windows.Forms.Button();
            this.button_NullGaugePressure = new System.Windows.Forms.Button();
            this.button_Play = new System.Windows.Forms.Button();
            this.button_Pause = new System.Windows.Forms.Button();
            this.groupBoxSide = new System.Windows.Forms.GroupBox();
            this.radioButtonSideRight = new System.Windows.Forms.RadioButton();
            this.radioButtonSideLeft = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel_Main.SuspendLayout();
            this.panel_PumpID.SuspendLayout();
            this.panel_PressureDecayData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_PassFail)).BeginInit();
            this.panel_PressureDecayGraph.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Pressure)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBoxSide.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel_Main
            // 
            this.tableLayoutPanel_Main.ColumnCount = 2;
            this.tableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 272F));
            this.tableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Main.Controls.Add(this.panel1, 1, 0);
            this.tableLayoutPanel_Main.Controls.Add(this.panel_PumpID, 0, 0);
            this.tableLayoutPanel_Main.Controls.Add(this.panel_PressureDecayGraph, 1, 1);
            this.tableLayoutPanel_Main.Controls.Add(this.panel_PressureDecayData, 0, 1);
            this.tableLayoutPanel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Main.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_Main.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel_Main.Name = "tableLayoutPanel_Main";
            this.tableLayoutPanel_Main.RowCount = 2;
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanel_Main.Size = new System.Drawing.Size(1024, 406);
            this.tableLayoutPanel_Main.TabIndex = 884;
            // 
            // panel_PumpID
            // 
            this.panel_PumpID.Controls.Add(this.label_PumpID);
            this.panel_PumpID.Controls.Add(this.textBox_PumpID);
            this.panel_PumpID.Controls.Add(this.groupBoxSide);
            this.panel_PumpID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_PumpID.Location = new System.Drawing.Point(0, 0);
            this.panel_PumpID.Margin = new System.Windows.Forms.Padding(0);
            this.panel_PumpID.Name = "panel_PumpID";
            this.panel_PumpID.Size = new System.Drawing.Size(272, 81);
            this.panel_PumpID.TabIndex = 8;
            // 
            // label_PumpID
            // 
            this.label_PumpID.AutoSize = true;
            this.label_PumpID.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_PumpID.Location = new System.Drawing.Point(3, 11);
            this.label_PumpID.Margin = new System.Windows.Forms.Padding(3);
            this.label_PumpID.Name = "label_PumpID";
            this.label_PumpID.Size = new System.Drawing.Size(71, 20);
            this.label_PumpID.TabIndex = 8;
            this.label_PumpID.Text = "Pump ID";
            // 
            // textBox_PumpID
            // 
            this.textBox_PumpID.Location = new System.Drawing.Point(8, 37);
            this.textBox_PumpID.Name = "textBox_PumpID";
            this.textBox_PumpID.Size = new System.Drawing.Size(67, 20);
            this.textBox_PumpID.TabIndex = 9;
            this.textBox_PumpID.Text = "p00001";
            // 
            // panel_PressureDecayData
            // 
            this.panel_PressureDecayData.Controls.Add(this.textBox_CurrentDecayDuration);
            this.panel_PressureDecayData.Controls.Add(this.label_CurrentDecayDuration);
            this.panel_PressureDecayData.Controls.Add(this.button_Test);
            this.panel_PressureDecayData.Controls.Add(this.textBox_DecayRateAbsolute);
            this.panel_PressureDecayData.Controls.Add(this.label_DecayRateAbsolute);
            this.panel_PressureDecayData.Controls.Add(this.pictureBox_PassFail);
            this.panel_PressureDecayData.Controls.Add(this.label_PassCriterion);
            this.panel_PressureDecayData.Controls.Add(this.textBox_DecayRatePercentage);
            this.panel_PressureDecayData.Controls.Add(this.label_DecayRatePercentage);
            this.panel_PressureDecayData.Controls.Add(this.textBox_CurrentPressure);
            this.panel_PressureDecayData.Controls.Add(this.label_CurrentPressure);
            this.panel_PressureDecayData.Controls.Add(this.label_PeakPressure);
            this.panel_PressureDecayData.Controls.Add(this.textBox_PeakPressure);
            this.panel_PressureDecayData.Controls.Add(this.label_PressureDecay);
            this.panel_PressureDecayData.Controls.Add(this.label_PassFail);
            this.panel_PressureDecayData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_PressureDecayData.Location = new System.Drawing.Point(0, 81);
            this.panel_PressureDecayData.Margin = new System.Windows.Forms.Padding(0);
            this.panel_PressureDecayData.Name = "panel_PressureDecayData";
            this.panel_PressureDecayData.Size = new System.Drawing.Size(272, 325);
            this.panel_PressureDecayData.TabIndex = 2;
            // 
            // textBox_CurrentDecayDuration
            // 
            this.textBox_CurrentDecayDuration.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBox_CurrentDecayDuration.Location = new System.Drawing.Point(157, 153);
            this.textBox_CurrentDecayDuration.Name = "textBox_CurrentDecayDuration";
            this.textBox_CurrentDecayDuration.ReadOnly = true;
            this.textBox_CurrentDecayDuration.Size = new System.Drawing.Size(57, 20);
            this.textBox_CurrentDecayDuration.TabIndex = 912;
            // 
            // label_CurrentDecayDuration
            // 
            this.label_CurrentDecayDuration.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_CurrentDecayDuration.AutoSize = true;
            this.label_CurrentDecayDuration.Location = new System.Drawing.Point(6, 157);
            this.label_CurrentDecayDuration.Name = "label_CurrentDecayDuration";
            this.label_CurrentDecayDuration.Size = new System.Drawing.Size(128, 13);
            this.label_CurrentDecayDuration.TabIndex = 911;
            this.label_CurrentDecayDuration.Text = "Current decay duration (s)";
            // 
            // button_Test
            // 
            this.button_Test.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.button_Test.BackColor = System.Drawing.Color.WhiteSmoke;
            this.button_Test.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.button_Test.FlatAppearance.BorderSize = 2;
            this.button_Test.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.button_Test.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.button_Test.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Test.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Test.Location = new System.Drawing.Point(135, 20);
            this.button_Test.Name = "button_Test";
            this.button_Test.Size = new System.Drawing.Size(122, 48);
            this.button_Test.TabIndex = 910;
            this.button_Test.Text = "Test";
            this.button_Test.UseVisualStyleBackColor = false;
            this.button_Test.Click += new System.EventHandler(this.button_Test_Click);
            // 
            // textBox_DecayRateAbsolute
            // 
            this.textBox_DecayRateAbsolute.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBox_DecayRateAbsolute.Location = new System.Drawing.Point(157, 217);
            this.textBox_DecayRateAbsolute.Name = "textBox_DecayRateAbsolute";
            this.textBox_DecayRateAbsolute.ReadOnly = true;
            this.textBox_DecayRateAbsolute.Size = new System.Drawing.Size(57, 20);
            this.textBox_DecayRateAbsolute.TabIndex = 909;
            // 
            // label_DecayRateAbsolute
            // 
            this.label_DecayRateAbsolute.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_DecayRateAbsolute.AutoSize = true;
            this.label_DecayRateAbsolute.Location = new System.Drawing.Point(31, 219);
            this.label_DecayRateAbsolute.Name = "label_DecayRateAbsolute";
            this.label_DecayRateAbsolute.Size = new System.Drawing.Size(109, 13);
            this.label_DecayRateAbsolute.TabIndex = 908;
            this.label_DecayRateAbsolute.Text = "Decay rate (daPa / s)";
            // 
            // pictureBox_PassFail
            // 
            this.pictureBox_PassFail.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pictureBox_PassFail.Location = new System.Drawing.Point(157, 287);
            this.pictureBox_PassFail.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox_PassFail.Name = "pictureBox_PassFail";
            this.pictureBox_PassFail.Size = new System.Drawing.Size(22, 24);
            this.pictureBox_PassFail.TabIndex = 906;
            this.pictureBox_PassFail.TabStop = false;
            // 
            // label_PassCriterion
            // 
            this.label_PassCriterion.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_PassCriterion.AutoSize = true;
            this.label_PassCriterion.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_PassCriterion.Location = new System.Drawing.Point(185, 295);
            this.label_PassCriterion.Name = "label_PassCriterion";
            this.label_PassCriterion.Size = new System.Drawing.Size(51, 9);
            this.label_PassCriterion.TabIndex = 907;
            this.label_PassCriterion.Text = "pass criterion";
            // 
            // textBox_DecayRatePercentage
            // 
            this.textBox_DecayRatePercentage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBox_DecayRatePercentage.Location = new System.Drawing.Point(156, 241);
            this.textBox_DecayRatePercentage.Name = "textBox_DecayRatePercentage";
            this.textBox_DecayRatePercentage.ReadOnly = true;
            this.textBox_DecayRatePercentage.Size = new System.Drawing.Size(57, 20);
            this.textBox_DecayRatePercentage.TabIndex = 903;
            // 
            // label_DecayRatePercentage
            // 
            this.label_DecayRatePercentage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_DecayRatePercentage.AutoSize = true;
            this.label_DecayRatePercentage.Location = new System.Drawing.Point(45, 244);
            this.label_DecayRatePercentage.Name = "label_DecayRatePercentage";
            this.label_DecayRatePercentage.Size = new System.Drawing.Size(92, 13);
            this.label_DecayRatePercentage.TabIndex = 902;
            this.label_DecayRatePercentage.Text = "Decay rate (% / s)";
            // 
            // textBox_CurrentPressure
            // 
            this.textBox_CurrentPressure.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBox_CurrentPressure.Location = new System.Drawing.Point(156, 128);
            this.textBox_CurrentPressure.Name = "textBox_CurrentPressure";
            this.textBox_CurrentPressure.ReadOnly = true;
            this.textBox_CurrentPressure.Size = new System.Drawing.Size(57, 20);
            this.textBox_CurrentPressure.TabIndex = 901;
            // 
            // label_CurrentPressure
            // 
            this.label_CurrentPressure.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_CurrentPressure.AutoSize = true;
            this.label_CurrentPressure.Location = new System.Drawing.Point(15, 132);
            this.label_CurrentPressure.Name = "label_CurrentPressure";
            this.label_CurrentPressure.Size = new System.Drawing.Size(118, 13);
            this.label_CurrentPressure.TabIndex = 900;
            this.label_CurrentPressure.Text = "Current pressure (daPa)";
            // 
            // label_PeakPressure
            // 
            this.label_PeakPressure.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_PeakPressure.AutoSize = true;
            this.label_PeakPressure.Location = new System.Drawing.Point(28, 106);
            this.label_PeakPressure.Name = "label_PeakPressure";
            this.label_PeakPressure.Size = new System.Drawing.Size(109, 13);
            this.label_PeakPressure.TabIndex = 898;
            this.label_PeakPressure.Text = "Peak pressure (daPa)";
            // 
            // textBox_PeakPressure
            // 
            this.textBox_PeakPressure.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBox_PeakPressure.Location = new System.Drawing.Point(156, 104);
            this.textBox_PeakPressure.Name = "textBox_PeakPressure";
            this.textBox_PeakPressure.ReadOnly = true;
            this.textBox_PeakPressure.Size = new System.Drawing.Size(57, 20);
            this.textBox_PeakPressure.TabIndex = 899;
            // 
            // label_PressureDecay
            // 
            this.label_PressureDecay.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_PressureDecay.AutoSize = true;
            this.label_PressureDecay.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_PressureDecay.Location = new System.Drawing.Point(4, 31);
            this.label_PressureDecay.Margin = new System.Windows.Forms.Padding(3);
            this.label_PressureDecay.Name = "label_PressureDecay";
            this.label_PressureDecay.Size = new System.Drawing.Size(121, 20);
            this.label_PressureDecay.TabIndex = 43;
            this.label_PressureDecay.Text = "Pressure Decay";
            // 
            // label_PassFail
            // 
            this.label_PassFail.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_PassFail.AutoSize = true;
            this.label_PassFail.Location = new System.Drawing.Point(82, 293);
            this.label_PassFail.Name = "label_PassFail";
            this.label_PassFail.Size = new System.Drawing.Size(57, 13);
            this.label_PassFail.TabIndex = 39;
            this.label_PassFail.Text = "Pass / Fail";
            // 
            // panel_PressureDecayGraph
            // 
            this.panel_PressureDecayGraph.Controls.Add(this.chart_Pressure);
            this.panel_PressureDecayGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_PressureDecayGraph.Location = new System.Drawing.Point(272, 81);
            this.panel_PressureDecayGraph.Margin = new System.Windows.Forms.Padding(0);
            this.panel_PressureDecayGraph.Name = "panel_PressureDecayGraph";
            this.panel_PressureDecayGraph.Size = new System.Drawing.Size(752, 325);
            this.panel_PressureDecayGraph.TabIndex = 3;
            // 
            // chart_Pressure
            // 
            this.chart_Pressure.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart_Pressure.Location = new System.Drawing.Point(0, 0);
            this.chart_Pressure.Margin = new System.Windows.Forms.Padding(0);
            this.chart_Pressure.Name = "chart_Pressure";
            chartArea2.AxisX.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
            chartArea2.AxisX.Interval = 1D;
            chartArea2.AxisX.LabelAutoFitStyle = ((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles)((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.IncreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont)));
            chartArea2.AxisX.MajorGrid.Interval = 0.5D;
            chartArea2.AxisX.MajorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea2.AxisX.MajorTickMark.Interval = 0.5D;
            chartArea2.AxisX.Maximum = 6D;
            chartArea2.AxisX.Minimum = 0D;
            chartArea2.AxisX.MinorGrid.Interval = 0.1D;
            chartArea2.AxisX.Title = "Time [s]";
            chartArea2.AxisX.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea2.AxisY.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
            chartArea2.AxisY.Interval = 100D;
            chartArea2.AxisY.LabelAutoFitStyle = ((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles)((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.IncreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont)));
            chartArea2.AxisY.MajorGrid.Interval = 100D;
            chartArea2.AxisY.MajorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea2.AxisY.MajorTickMark.Interval = 100D;
            chartArea2.AxisY.Maximum = 500D;
            chartArea2.AxisY.Minimum = -100D;
            chartArea2.AxisY.Title = "Pressure [daPa]";
            chartArea2.AxisY.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea2.IsSameFontSizeForAllAxes = true;
            chartArea2.Name = "ChartArea_Pressure";
            this.chart_Pressure.ChartAreas.Add(chartArea2);
            series2.BorderWidth = 2;
            series2.ChartArea = "ChartArea_Pressure";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series2.Color = System.Drawing.Color.Green;
            series2.MarkerSize = 4;
            series2.Name = "Series_Pressure";
            this.chart_Pressure.Series.Add(series2);
            this.chart_Pressure.Size = new System.Drawing.Size(752, 325);
            this.chart_Pressure.TabIndex = 853;
            title2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            title2.Name = "Acoustic Reflexes";
            title2.Text = "Acoustic Reflexes";
            title2.Visible = false;
            this.chart_Pressure.Titles.Add(title2);
            // 
            // timerUpdate
            // 
            this.timerUpdate.Tick += new System.EventHandler(this.timerUpdate_Tick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button_CloseValve);
            this.panel1.Controls.Add(this.button_OpenValve);
            this.panel1.Controls.Add(this.button_UninvertGaugePressure);
            this.panel1.Controls.Add(this.button_InvertGaugePressure);
            this.panel1.Controls.Add(this.button_NullGaugePressure);
            this.panel1.Controls.Add(this.button_Play);
            this.panel1.Controls.Add(this.button_Pause);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(272, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(752, 81);
            this.panel1.TabIndex = 9;
            // 
            // button_CloseValve
            // 
            this.button_CloseValve.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button_CloseValve.Location = new System.Drawing.Point(117, 42);
            this.button_CloseValve.Name = "button_CloseValve";
            this.button_CloseValve.Size = new System.Drawing.Size(85, 24);
            this.button_CloseValve.TabIndex = 900;
            this.button_CloseValve.Text = "Close Valve";
            this.button_CloseValve.UseVisualStyleBackColor = true;
            this.button_CloseValve.Click += new System.EventHandler(this.button_CloseValve_Click);
            // 
            // button_OpenValve
            // 
            this.button_OpenValve.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button_OpenValve.Location = new System.Drawing.Point(117, 10);
            this.button_OpenValve.Name = "button_OpenValve";
            this.button_OpenValve.Size = new System.Drawing.Size(85, 24);
            this.button_OpenValve.TabIndex = 898;
            this.button_OpenValve.Text = "Open Valve";
            this.button_OpenValve.UseVisualStyleBackColor = true;
            this.button_OpenValve.Click += new System.EventHandler(this.button_OpenValve_Click);
            // 
            // button_UninvertGaugePressure
            // 
            this.button_UninvertGaugePressure.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button_UninvertGaugePressure.Location = new System.Drawing.Point(234, 56);
            this.button_UninvertGaugePressure.Name = "button_UninvertGaugePressure";
            this.button_UninvertGaugePressure.Size = new System.Drawing.Size(136, 20);
            this.button_UninvertGaugePressure.TabIndex = 924;
            this.button_UninvertGaugePressure.Text = "Un-invert the Pressure";
            this.button_UninvertGaugePressure.UseVisualStyleBackColor = true;
            this.button_UninvertGaugePressure.Click += new System.EventHandler(this.button_UninvertGaugePressure_Click);
            // 
            // button_InvertGaugePressure
            // 
            this.button_InvertGaugePressure.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button_InvertGaugePressure.Location = new System.Drawing.Point(234, 30);
            this.button_InvertGaugePressure.Name = "button_InvertGaugePressure";
            this.button_InvertGaugePressure.Size = new System.Drawing.Size(136, 20);
            this.button_InvertGaugePressure.TabIndex = 923;
            this.button_InvertGaugePressure.Text = "Invert the Pressure";
            this.button_InvertGaugePressure.UseVisualStyleBackColor = true;
            this.button_InvertGaugePressure.Click += new System.EventHandler(this.button_InvertGaugePressure_Click);
            // 
            // button_NullGaugePressure
            // 
            this.button_NullGaugePressure.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button_NullGaugePressure.Location = new System.Drawing.Point(234, 3);
            this.button_NullGaugePressure.Name = "button_NullGaugePressure";
            this.button_NullGaugePressure.Size = new System.Drawing.Size(136, 20);
            this.button_NullGaugePressure.TabIndex = 899;
            this.button_NullGaugePressure.Text = "Null the Pressure";
            this.button_NullGaugePressure.UseVisualStyleBackColor = true;
            this.button_NullGaugePressure.Click += new System.EventHandler(this.button_NullGaugePressure_Click);
            // 
            // button_Play
            // 
            this.button_Play.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button_Play.Location = new System.Drawing.Point(19, 44);
            this.button_Play.Name = "button_Play";
            this.button_Play.Size = new System.Drawing.Size(74, 23);
            this.button_Play.TabIndex = 921;
            this.button_Play.Text = "Play";
            this.button_Play.UseVisualStyleBackColor = true;
            this.button_Play.Click += new System.EventHandler(this.button_Play_Click);
            // 
            // button_Pause
            // 
            this.button_Pause.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button_Pause.Location = new System.Drawing.Point(19, 11);
            this.button_Pause.Name = "button_Pause";
            this.button_Pause.Size = new System.Drawing.Size(74, 23);
            this.button_Pause.TabIndex = 920;
            this.button_Pause.Text = "Pause";
            this.button_Pause.UseVisualStyleBackColor = true;
            this.button_Pause.Click += new System.EventHandler(this.button_Pause_Click);
            // 
            // groupBoxSide
            // 
            this.groupBoxSide.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBoxSide.Controls.Add(this.radioButtonSideRight);
            this.groupBoxSide.Controls.Add(this.radioButtonSideLeft);
            this.groupBoxSide.Location = new System.Drawing.Point(166, 11);
            this.groupBoxSide.Name = "groupBoxSide";
            this.groupBoxSide.Size = new System.Drawing.Size(77, 62);
            this.groupBoxSide.TabIndex = 922;
            this.groupBoxSide.TabStop = false;
            this.groupBoxSide.Text = "Kw Side";
            // 
            // radioButtonSideRight
            // 
            this.radioButtonSideRight.AutoSize = true;
            this.radioButtonSideRight.Location = new System.Drawing.Point(6, 39);
            this.radioButtonSideRight.Name = "radioButtonSideRight";
            this.radioButtonSideRight.Size = new System.Drawing.Size(50, 17);
            this.radioButtonSideRight.TabIndex = 11;
            this.radioButtonSideRight.Text = "Right";
            this.radioButtonSideRight.UseVisualStyleBackColor = true;
            // 
            // radioButtonSideLeft
            // 
            this.radioButtonSideLeft.AutoSize = true;
            this.radioButtonSideLeft.Checked = true;
            this.radioButtonSideLeft.Location = new System.Drawing.Point(6, 19);
            this.radioButtonSideLeft.Name = "radioButtonSideLeft";
            this.radioButtonSideLeft.Size = new System.Drawing.Size(41, 18);
            this.radioButtonSideLeft.TabIndex = 10;
            this.radioButtonSideLeft.TabStop = true;
            this.radioButtonSideLeft.Text = "Left";
            this.radioButtonSideLeft.UseCompatibleTextRendering = true;
            this.radioButtonSideLeft.UseVisualStyleBackColor = true;
            this.radioButtonSideLeft.CheckedChanged += new System.EventHandler(this.OnRadioButtonSideChanged);
            // 
            // UserControlFactoryTestPumpSeal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.tableLayoutPanel_Main);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "UserControlFactoryTestPumpSeal";
            this.Size = new System.Drawing.Size(1024, 406);
            this.Load += new System.EventHandler(this.UserControlFactoryTestPumpSeal_Load);
            this.tableLayoutPanel_Main.ResumeLayout(false);
            this.panel_PumpID.ResumeLayout(false);
            this.panel_PumpID.PerformLayout();
            this.panel_PressureDecayData.ResumeLayout(false);
            this.panel_PressureDecayData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_PassFail)).EndInit();
            this.panel_PressureDecayGraph.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart_Pressure)).EndInit();
            this.panel1.ResumeLayout(false);
            this.groupBoxSide.ResumeLayout(false);
            this.groupBoxSide.PerformLayout();
            this.ResumeLayout(false);

        }

        private void UserControlFactoryTestPumpSeal_Load(object sender, System.EventArgs e)
        {
            unsafe
            {
                Module1.szr(Module1.nhm(&m_p->m_cup));
                label_PassCriterion.Text = "(decay rate <= " + string.Format("{0:0.0}", m_p->pass_decay_rate_percentage_per_s) + " % / s)";
            }
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Main;
        private System.Windows.Forms.Panel panel_PumpID;
        private System.Windows.Forms.Button button_NullGaugePressure;
        private System.Windows.Forms.Button button_OpenValve;
        private System.Windows.Forms.Label label_PumpID;
        private System.Windows.Forms.TextBox textBox_PumpID;
        private System.Windows.Forms.Panel panel_PressureDecayGraph;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_Pressure;
        private System.Windows.Forms.Panel panel_PressureDecayData;
        private System.Windows.Forms.Label label_PressureDecay;
        private System.Windows.Forms.Label label_PassFail;
        private System.Windows.Forms.TextBox textBox_DecayRateAbsolute;
        private System.Windows.Forms.Label label_DecayRateAbsolute;
        private System.Windows.Forms.PictureBox pictureBox_PassFail;
        private System.Windows.Forms.Label label_PassCriterion;
        private System.Windows.Forms.TextBox textBox_DecayRatePercentage;
        private System.Windows.Forms.Label label_DecayRatePercentage;
        private System.Windows.Forms.TextBox textBox_CurrentPressure;
        private System.Windows.Forms.Label label_CurrentPressure;
        private System.Windows.Forms.Label label_PeakPressure;
        private System.Windows.Forms.TextBox textBox_PeakPressure;
        private System.Windows.Forms.Button button_Test;
        private System.Windows.Forms.Timer timerUpdate;
        private System.Windows.Forms.TextBox textBox_CurrentDecayDuration;
        private System.Windows.Forms.Label label_CurrentDecayDuration;
        private System.Windows.Forms.Button button_CloseValve;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button_Play;
        private System.Windows.Forms.Button button_Pause;
        private System.Windows.Forms.GroupBox groupBoxSide;
        private System.Windows.Forms.RadioButton radioButtonSideRight;
        private System.Windows.Forms.RadioButton radioButtonSideLeft;
        private System.Windows.Forms.Button button_UninvertGaugePressure;
        private System.Windows.Forms.Button button_InvertGaugePressure;
    }
}
