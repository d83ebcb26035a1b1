namespace Tympanometer
{
    partial class UserControlFirmwareTestPressureSweep
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected unsafe override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                    if (m_p != null)
                    {
                        FirmwareTestPressureSweep.Delete(m_p);
                        m_p = null;
                    }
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series7 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series10 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title4 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title3 = new System.Windows.Forms.DataVisualization.Charting.Title();
            this.pictureBox_SweepLeft_Pmax_PassFail = new System.Windows.Forms.PictureBox();
            this.panel_SweepRight_Graph = new System.Windows.Forms.Panel();
            this.chartGradient = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.panel_SweepLeft_Graph = new System.Windows.Forms.Panel();
            this.chart_Pressure_Sweep = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.panel_SweepLeft_Data = new System.Windows.Forms.Panel();
            this.labelTargetGradient = new System.Windows.Forms.Label();
            this.textBoxTargetGradient = new System.Windows.Forms.TextBox();
            this.labelAverageGradient = new System.Windows.Forms.Label();
            this.textBoxAvgGradient = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButtonRight = new System.Windows.Forms.RadioButton();
            this.radioButtonLeft = new System.Windows.Forms.RadioButton();
            this.pictureBox_SweepLeft_Pmin_PassFail = new System.Windows.Forms.PictureBox();
            this.label_SweepLeft_Pmin_PassCriterion = new System.Windows.Forms.Label();
            this.label_SweepLeft_Pmax_PassCriterion = new System.Windows.Forms.Label();
            this.button_Sweep = new System.Windows.Forms.Button();
            this.textBox_SweepLeft_Pmin = new System.Windows.Forms.TextBox();
            this.label_SweepLeft_PassFail = new System.Windows.Forms.Label();
            this.label_SweepLeft_Pmin = new System.Windows.Forms.Label();
            this.textBox_SweepLeft_Pmax = new System.Windows.Forms.TextBox();
            this.label_SweepLeft_Pmax = new System.Windows.Forms.Label();
            this.tableLayoutPanel_Main = new System.Windows.Forms.TableLayoutPanel();
            this.gb_lower = new System.Windows.Forms.GroupBox();
            this.gb_controller = new System.Windows.Forms.GroupBox();
            this.checkBoxAdjustController = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDownKd = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDownKi = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownPWM = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownKp = new System.Windows.Forms.NumericUpDown();
            this.groupBoxSweepSettings = new System.Windows.Forms.GroupBox();
            this.radioButton50PN = new System.Windows.Forms.RadioButton();
            this.radioButton50NP = new System.Windows.Forms.RadioButton();
            this.radioButton400PN = new System.Windows.Forms.RadioButton();
            this.radioButton400NP = new System.Windows.Forms.RadioButton();
            this.radioButton200NP = new System.Windows.Forms.RadioButton();
            this.radioButton200PN = new System.Windows.Forms.RadioButton();
            this.timerUpdate = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_SweepLeft_Pmax_PassFail)).BeginInit();
            this.panel_SweepRight_Graph.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartGradient)).BeginInit();
            this.panel_SweepLeft_Graph.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Pressure_Sweep)).BeginInit();
            this.panel_SweepLeft_Data.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_SweepLeft_Pmin_PassFail)).BeginInit();
            this.tableLayoutPanel_Main.SuspendLayout();
            this.gb_lower.SuspendLayout();
            this.gb_controller.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownKd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownKi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPWM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownKp)).BeginInit();
            this.groupBoxSweepSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox_SweepLeft_Pmax_PassFail
            // 
            this.pictureBox_SweepLeft_Pmax_PassFail.Location = new System.Drawing.Point(280, 181);
            this.pictureBox_SweepLeft_Pmax_PassFail.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox_SweepLeft_Pmax_PassFail.Name = "pictureBox_SweepLeft_Pmax_PassFail";
            this.pictureBox_SweepLeft_Pmax_PassFail.Size = new System.Drawing.Size(22, 24);
            this.pictureBox_SweepLeft_Pmax_PassFail.TabIndex = 892;
            this.pictureBox_SweepLeft_Pmax_PassFail.TabStop = false;
            // 
            // panel_SweepRight_Graph
            // 
            this.panel_SweepRight_Graph.Controls.Add(this.chartGradient);
            this.panel_SweepRight_Graph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_SweepRight_Graph.Location = new System.Drawing.Point(375, 296);
            this.panel_SweepRight_Graph.Margin = new System.Windows.Forms.Padding(0);
            this.panel_SweepRight_Graph.Name = "panel_SweepRight_Graph";
            this.panel_SweepRight_Graph.Size = new System.Drawing.Size(849, 297);
            this.panel_SweepRight_Graph.TabIndex = 3;
            // 
            // chartGradient
            // 
            chartArea2.AxisX.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
            chartArea2.AxisX.Interval = 1D;
            chartArea2.AxisX.LabelAutoFitStyle = System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.IncreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont;
            chartArea2.AxisX.MajorGrid.Interval = 1D;
            chartArea2.AxisX.MajorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea2.AxisX.MajorTickMark.Interval = 1D;
            chartArea2.AxisX.Minimum = 0D;
            chartArea2.AxisX.MinorGrid.Interval = 0.1D;
            chartArea2.AxisX.Title = "Time [s]";
            chartArea2.AxisX.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea2.AxisY.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
            chartArea2.AxisY.Interval = 200D;
            chartArea2.AxisY.LabelAutoFitStyle = System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.IncreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont;
            chartArea2.AxisY.MajorGrid.Interval = 200D;
            chartArea2.AxisY.MajorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea2.AxisY.MajorTickMark.Interval = 200D;
            chartArea2.AxisY.Maximum = 600D;
            chartArea2.AxisY.Minimum = -600D;
            chartArea2.AxisY.Title = "Instantaneous Pressure Rate [daPa/s]";
            chartArea2.AxisY.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea2.IsSameFontSizeForAllAxes = true;
            chartArea2.Name = "ChartArea_Pressure_SweepLeft";
            this.chartGradient.ChartAreas.Add(chartArea2);
            this.chartGradient.Dock = System.Windows.Forms.DockStyle.Fill;
            legend2.DockedToChartArea = "ChartArea_Pressure_SweepLeft";
            legend2.Name = "Legend1";
            this.chartGradient.Legends.Add(legend2);
            this.chartGradient.Location = new System.Drawing.Point(0, 0);
            this.chartGradient.Margin = new System.Windows.Forms.Padding(0);
            this.chartGradient.Name = "chartGradient";
            series6.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            series6.BorderWidth = 2;
            series6.ChartArea = "ChartArea_Pressure_SweepLeft";
            series6.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series6.Color = System.Drawing.Color.Black;
            series6.Legend = "Legend1";
            series6.MarkerSize = 4;
            series6.Name = "Upper Limit";
            series7.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            series7.BorderWidth = 2;
            series7.ChartArea = "ChartArea_Pressure_SweepLeft";
            series7.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series7.Color = System.Drawing.Color.Gray;
            series7.Legend = "Legend1";
            series7.Name = "Lower Limit";
            series10.BorderWidth = 2;
            series10.ChartArea = "ChartArea_Pressure_SweepLeft";
            series10.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series10.Color = System.Drawing.Color.Green;
            series10.Legend = "Legend1";
            series10.Name = "Measured";
            this.chartGradient.Series.Add(series6);
            this.chartGradient.Series.Add(series7);
            this.chartGradient.Series.Add(series10);
            this.chartGradient.Size = new System.Drawing.Size(849, 297);
            this.chartGradient.TabIndex = 855;
            title4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            title4.Name = "Acoustic Reflexes";
            title4.Text = "Acoustic Reflexes";
            title4.Visible = false;
            this.chartGradient.Titles.Add(title4);
            // 
            // panel_SweepLeft_Graph
            // 
            this.panel_SweepLeft_Graph.Controls.Add(this.chart_Pressure_Sweep);
            this.panel_SweepLeft_Graph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_SweepLeft_Graph.Location = new System.Drawing.Point(375, 0);
            this.panel_SweepLeft_Graph.Margin = new System.Windows.Forms.Padding(0);
            this.panel_SweepLeft_Graph.Name = "panel_SweepLeft_Graph";
            this.panel_SweepLeft_Graph.Size = new System.Drawing.Size(849, 296);
            this.panel_SweepLeft_Graph.TabIndex = 1;
            // 
            // chart_Pressure_Sweep
            // 
            chartArea1.AxisX.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
            chartArea1.AxisX.Interval = 1D;
            chartArea1.AxisX.LabelAutoFitStyle = System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.IncreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont;
            chartArea1.AxisX.MajorGrid.Interval = 1D;
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea1.AxisX.MajorTickMark.Interval = 1D;
            chartArea1.AxisX.Minimum = 0D;
            chartArea1.AxisX.MinorGrid.Interval = 0.1D;
            chartArea1.AxisX.Title = "Time [s]";
            chartArea1.AxisX.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisY.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
            chartArea1.AxisY.Interval = 200D;
            chartArea1.AxisY.LabelAutoFitStyle = System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.IncreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont;
            chartArea1.AxisY.MajorGrid.Interval = 200D;
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea1.AxisY.MajorTickMark.Interval = 200D;
            chartArea1.AxisY.Maximum = 600D;
            chartArea1.AxisY.Minimum = -800D;
            chartArea1.AxisY.Title = "Pressure [daPa]";
            chartArea1.AxisY.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea1.IsSameFontSizeForAllAxes = true;
            chartArea1.Name = "ChartArea_Pressure_SweepLeft";
            this.chart_Pressure_Sweep.ChartAreas.Add(chartArea1);
            this.chart_Pressure_Sweep.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.DockedToChartArea = "ChartArea_Pressure_SweepLeft";
            legend1.Name = "Legend1";
            this.chart_Pressure_Sweep.Legends.Add(legend1);
            this.chart_Pressure_Sweep.Location = new System.Drawing.Point(0, 0);
            this.chart_Pressure_Sweep.Margin = new System.Windows.Forms.Padding(0);
            this.chart_Pressure_Sweep.Name = "chart_Pressure_Sweep";
            series1.ChartArea = "ChartArea_Pressure_SweepLeft";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series1.Color = System.Drawing.Color.Blue;
            series1.Legend = "Legend1";
            series1.MarkerSize = 4;
            series1.Name = "Measured Pressure";
            series2.ChartArea = "ChartArea_Pressure_SweepLeft";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series2.Color = System.Drawing.Color.Gray;
            series2.Legend = "Legend1";
            series2.Name = "Measured Average Gradient";
            series3.ChartArea = "ChartArea_Pressure_SweepLeft";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series3.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            series3.Legend = "Legend1";
            series3.Name = "Target Gradient";
            this.chart_Pressure_Sweep.Series.Add(series1);
            this.chart_Pressure_Sweep.Series.Add(series2);
            this.chart_Pressure_Sweep.Series.Add(series3);
            this.chart_Pressure_Sweep.Size = new System.Drawing.Size(849, 296);
            this.chart_Pressure_Sweep.TabIndex = 854;
            title3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            title3.Name = "Acoustic Reflexes";
            title3.Text = "Acoustic Reflexes";
            title3.Visible = false;
            this.chart_Pressure_Sweep.Titles.Add(title3);
            // 
            // panel_SweepLeft_Data
            // 
            this.panel_SweepLeft_Data.Controls.Add(this.labelTargetGradient);
            this.panel_SweepLeft_Data.Controls.Add(this.textBoxTargetGradient);
            this.panel_SweepLeft_Data.Controls.Add(this.labelAverageGradient);
            this.panel_SweepLeft_Data.Controls.Add(this.textBoxAvgGradient);
            this.panel_SweepLeft_Data.Controls.Add(this.groupBox1);
            this.panel_SweepLeft_Data.Controls.Add(this.pictureBox_SweepLeft_Pmin_PassFail);
            this.panel_SweepLeft_Data.Controls.Add(this.label_SweepLeft_Pmin_PassCriterion);
            this.panel_SweepLeft_Data.Controls.Add(this.pictureBox_SweepLeft_Pmax_PassFail);
            this.panel_SweepLeft_Data.Controls.Add(this.label_SweepLeft_Pmax_PassCriterion);
            this.panel_SweepLeft_Data.Controls.Add(this.button_Sweep);
            this.panel_SweepLeft_Data.Controls.Add(this.textBox_SweepLeft_Pmin);
            this.panel_SweepLeft_Data.Controls.Add(this.label_SweepLeft_PassFail);
            this.panel_SweepLeft_Data.Controls.Add(this.label_SweepLeft_Pmin);
            this.panel_SweepLeft_Data.Controls.Add(this.textBox_SweepLeft_Pmax);
            this.panel_SweepLeft_Data.Controls.Add(this.label_SweepLeft_Pmax);
            this.panel_SweepLeft_Data.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_SweepLeft_Data.Location = new System.Drawing.Point(0, 0);
            this.panel_SweepLeft_Data.Margin = new System.Windows.Forms.Padding(0);
            this.panel_SweepLeft_Data.Name = "panel_SweepLeft_Data";
            this.panel_SweepLeft_Data.Size = new System.Drawing.Size(375, 296);
            this.panel_SweepLeft_Data.TabIndex = 0;
            // 
            // labelTargetGradient
            // 
            this.labelTargetGradient.AutoSize = true;
            this.labelTargetGradient.Location = new System.Drawing.Point(50, 115);
            this.labelTargetGradient.Name = "labelTargetGradient";
            this.labelTargetGradient.Size = new System.Drawing.Size(125, 13);
            this.labelTargetGradient.TabIndex = 899;
            this.labelTargetGradient.Text = "Target Gradient [daPa/s]";
            // 
            // textBoxTargetGradient
            // 
            this.textBoxTargetGradient.Location = new System.Drawing.Point(182, 112);
            this.textBoxTargetGradient.Name = "textBoxTargetGradient";
            this.textBoxTargetGradient.ReadOnly = true;
            this.textBoxTargetGradient.Size = new System.Drawing.Size(57, 20);
            this.textBoxTargetGradient.TabIndex = 900;
            // 
            // labelAverageGradient
            // 
            this.labelAverageGradient.AutoSize = true;
            this.labelAverageGradient.Location = new System.Drawing.Point(43, 151);
            this.labelAverageGradient.Name = "labelAverageGradient";
            this.labelAverageGradient.Size = new System.Drawing.Size(134, 13);
            this.labelAverageGradient.TabIndex = 897;
            this.labelAverageGradient.Text = "Average Gradient [daPa/s]";
            // 
            // textBoxAvgGradient
            // 
            this.textBoxAvgGradient.Location = new System.Drawing.Point(182, 148);
            this.textBoxAvgGradient.Name = "textBoxAvgGradient";
            this.textBoxAvgGradient.ReadOnly = true;
            this.textBoxAvgGradient.Size = new System.Drawing.Size(57, 20);
            this.textBoxAvgGradient.TabIndex = 898;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButtonRight);
            this.groupBox1.Controls.Add(this.radioButtonLeft);
            this.groupBox1.Location = new System.Drawing.Point(28, 19);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(75, 67);
            this.groupBox1.TabIndex = 896;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Side";
            // 
            // radioButtonRight
            // 
            this.radioButtonRight.AutoSize = true;
            this.radioButtonRight.Location = new System.Drawing.Point(6, 42);
            this.radioButtonRight.Name = "radioButtonRight";
            this.radioButtonRight.Size = new System.Drawing.Size(50, 17);
            this.radioButtonRight.TabIndex = 1;
            this.radioButtonRight.Text = "Right";
            this.radioButtonRight.UseVisualStyleBackColor = true;
            this.radioButtonRight.CheckedChanged += new System.EventHandler(this.OnSideCheckedChanged);
            // 
            // radioButtonLeft
            // 
            this.radioButtonLeft.AutoSize = true;
            this.radioButtonLeft.Checked = true;
            this.radioButtonLeft.Location = new System.Drawing.Point(6, 19);
            this.radioButtonLeft.Name = "radioButtonLeft";
            this.radioButtonLeft.Size = new System.Drawing.Size(43, 17);
            this.radioButtonLeft.TabIndex = 0;
            this.radioButtonLeft.TabStop = true;
            this.radioButtonLeft.Text = "Left";
            this.radioButtonLeft.UseVisualStyleBackColor = true;
            this.radioButtonLeft.CheckedChanged += new System.EventHandler(this.OnSideCheckedChanged);
            // 
            // pictureBox_SweepLeft_Pmin_PassFail
            // 
            this.pictureBox_SweepLeft_Pmin_PassFail.Location = new System.Drawing.Point(280, 218);
            this.pictureBox_SweepLeft_Pmin_PassFail.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox_SweepLeft_Pmin_PassFail.Name = "pictureBox_SweepLeft_Pmin_PassFail";
            this.pictureBox_SweepLeft_Pmin_PassFail.Size = new System.Drawing.Size(22, 24);
            this.pictureBox_SweepLeft_Pmin_PassFail.TabIndex = 894;
            this.pictureBox_SweepLeft_Pmin_PassFail.TabStop = false;
            // 
            // label_SweepLeft_Pmin_PassCriterion
            // 
            this.label_SweepLeft_Pmin_PassCriterion.AutoSize = true;
            this.label_SweepLeft_Pmin_PassCriterion.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_SweepLeft_Pmin_PassCriterion.Location = new System.Drawing.Point(308, 224);
            this.label_SweepLeft_Pmin_PassCriterion.Name = "label_SweepLeft_Pmin_PassCriterion";
            this.label_SweepLeft_Pmin_PassCriterion.Size = new System.Drawing.Size(51, 9);
            this.label_SweepLeft_Pmin_PassCriterion.TabIndex = 895;
            this.label_SweepLeft_Pmin_PassCriterion.Text = "pass criterion";
            // 
            // label_SweepLeft_Pmax_PassCriterion
            // 
            this.label_SweepLeft_Pmax_PassCriterion.AutoSize = true;
            this.label_SweepLeft_Pmax_PassCriterion.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_SweepLeft_Pmax_PassCriterion.Location = new System.Drawing.Point(308, 186);
            this.label_SweepLeft_Pmax_PassCriterion.Name = "label_SweepLeft_Pmax_PassCriterion";
            this.label_SweepLeft_Pmax_PassCriterion.Size = new System.Drawing.Size(51, 9);
            this.label_SweepLeft_Pmax_PassCriterion.TabIndex = 893;
            this.label_SweepLeft_Pmax_PassCriterion.Text = "pass criterion";
            // 
            // button_Sweep
            // 
            this.button_Sweep.BackColor = System.Drawing.Color.DarkGray;
            this.button_Sweep.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(255)))));
            this.button_Sweep.FlatAppearance.BorderSize = 2;
            this.button_Sweep.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(255)))));
            this.button_Sweep.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(255)))));
            this.button_Sweep.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Sweep.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Sweep.Location = new System.Drawing.Point(162, 19);
            this.button_Sweep.Name = "button_Sweep";
            this.button_Sweep.Size = new System.Drawing.Size(197, 61);
            this.button_Sweep.TabIndex = 855;
            this.button_Sweep.Text = "Sweep";
            this.button_Sweep.UseVisualStyleBackColor = false;
            this.button_Sweep.Click += new System.EventHandler(this.button_SweepClick);
            // 
            // textBox_SweepLeft_Pmin
            // 
            this.textBox_SweepLeft_Pmin.Location = new System.Drawing.Point(182, 219);
            this.textBox_SweepLeft_Pmin.Name = "textBox_SweepLeft_Pmin";
            this.textBox_SweepLeft_Pmin.ReadOnly = true;
            this.textBox_SweepLeft_Pmin.Size = new System.Drawing.Size(57, 20);
            this.textBox_SweepLeft_Pmin.TabIndex = 891;
            // 
            // label_SweepLeft_PassFail
            // 
            this.label_SweepLeft_PassFail.AutoSize = true;
            this.label_SweepLeft_PassFail.Location = new System.Drawing.Point(263, 155);
            this.label_SweepLeft_PassFail.Name = "label_SweepLeft_PassFail";
            this.label_SweepLeft_PassFail.Size = new System.Drawing.Size(57, 13);
            this.label_SweepLeft_PassFail.TabIndex = 877;
            this.label_SweepLeft_PassFail.Text = "Pass / Fail";
            // 
            // label_SweepLeft_Pmin
            // 
            this.label_SweepLeft_Pmin.AutoSize = true;
            this.label_SweepLeft_Pmin.Location = new System.Drawing.Point(28, 222);
            this.label_SweepLeft_Pmin.Name = "label_SweepLeft_Pmin";
            this.label_SweepLeft_Pmin.Size = new System.Drawing.Size(148, 13);
            this.label_SweepLeft_Pmin.TabIndex = 890;
            this.label_SweepLeft_Pmin.Text = "Min pressure achieved (daPa)";
            // 
            // textBox_SweepLeft_Pmax
            // 
            this.textBox_SweepLeft_Pmax.Location = new System.Drawing.Point(182, 181);
            this.textBox_SweepLeft_Pmax.Name = "textBox_SweepLeft_Pmax";
            this.textBox_SweepLeft_Pmax.ReadOnly = true;
            this.textBox_SweepLeft_Pmax.Size = new System.Drawing.Size(57, 20);
            this.textBox_SweepLeft_Pmax.TabIndex = 889;
            // 
            // label_SweepLeft_Pmax
            // 
            this.label_SweepLeft_Pmax.AutoSize = true;
            this.label_SweepLeft_Pmax.Location = new System.Drawing.Point(25, 184);
            this.label_SweepLeft_Pmax.Name = "label_SweepLeft_Pmax";
            this.label_SweepLeft_Pmax.Size = new System.Drawing.Size(151, 13);
            this.label_SweepLeft_Pmax.TabIndex = 888;
            this.label_SweepLeft_Pmax.Text = "Max pressure achieved (daPa)";
            // 
            // tableLayoutPanel_Main
            // 
            this.tableLayoutPanel_Main.ColumnCount = 2;
            this.tableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 375F));
            this.tableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Main.Controls.Add(this.panel_SweepRight_Graph, 1, 1);
            this.tableLayoutPanel_Main.Controls.Add(this.panel_SweepLeft_Graph, 1, 0);
            this.tableLayoutPanel_Main.Controls.Add(this.panel_SweepLeft_Data, 0, 0);
            this.tableLayoutPanel_Main.Controls.Add(this.gb_lower, 0, 1);
            this.tableLayoutPanel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Main.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_Main.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel_Main.Name = "tableLayoutPanel_Main";
            this.tableLayoutPanel_Main.RowCount = 2;
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_Main.Size = new System.Drawing.Size(1224, 593);
            this.tableLayoutPanel_Main.TabIndex = 893;
            // 
            // gb_lower
            // 
            this.gb_lower.Controls.Add(this.gb_controller);
            this.gb_lower.Controls.Add(this.groupBoxSweepSettings);
            this.gb_lower.Location = new System.Drawing.Point(3, 299);
            this.gb_lower.Name = "gb_lower";
            this.gb_lower.Size = new System.Drawing.Size(369, 291);
            this.gb_lower.TabIndex = 4;
            this.gb_lower.TabStop = false;
            // 
            // gb_controller
            // 
            this.gb_controller.Controls.Add(this.checkBoxAdjustController);
            this.gb_controller.Controls.Add(this.label3);
            this.gb_controller.Controls.Add(this.numericUpDownKd);
            this.gb_controller.Controls.Add(this.label4);
            this.gb_controller.Controls.Add(this.label2);
            this.gb_controller.Controls.Add(this.label1);
            this.gb_controller.Controls.Add(this.numericUpDownKi);
            this.gb_controller.Controls.Add(this.numericUpDownPWM);
            this.gb_controller.Controls.Add(this.numericUpDownKp);
            this.gb_controller.Location = new System.Drawing.Point(6, 19);
            this.gb_controller.Name = "gb_controller";
            this.gb_controller.Size = new System.Drawing.Size(350, 62);
            this.gb_controller.TabIndex = 945;
            this.gb_controller.TabStop = false;
            this.gb_controller.Text = "Controller";
            // 
            // checkBoxAdjustController
            // 
            this.checkBoxAdjustController.AutoSize = true;
            this.checkBoxAdjustController.Location = new System.Drawing.Point(242, 34);
            this.checkBoxAdjustController.Name = "checkBoxAdjustController";
            this.checkBoxAdjustController.Size = new System.Drawing.Size(102, 17);
            this.checkBoxAdjustController.TabIndex = 953;
            this.checkBoxAdjustController.Text = "Adjust Controller";
            this.checkBoxAdjustController.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(117, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(20, 13);
            this.label3.TabIndex = 952;
            this.label3.Text = "Kd";
            // 
            // numericUpDownKd
            // 
            this.numericUpDownKd.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.numericUpDownKd.Location = new System.Drawing.Point(120, 31);
            this.numericUpDownKd.Name = "numericUpDownKd";
            this.numericUpDownKd.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownKd.TabIndex = 951;
            this.numericUpDownKd.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(173, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(34, 13);
            this.label4.TabIndex = 950;
            this.label4.Text = "PWM";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(61, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(16, 13);
            this.label2.TabIndex = 949;
            this.label2.Text = "Ki";
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(20, 13);
            this.label1.TabIndex = 948;
            this.label1.Text = "Kp";
            // 
            // numericUpDownKi
            // 
            this.numericUpDownKi.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.numericUpDownKi.Location = new System.Drawing.Point(64, 30);
            this.numericUpDownKi.Name = "numericUpDownKi";
            this.numericUpDownKi.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownKi.TabIndex = 947;
            this.numericUpDownKi.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // numericUpDownPWM
            // 
            this.numericUpDownPWM.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.numericUpDownPWM.Location = new System.Drawing.Point(176, 31);
            this.numericUpDownPWM.Maximum = new decimal(new int[] {
            1023,
            0,
            0,
            0});
            this.numericUpDownPWM.Name = "numericUpDownPWM";
            this.numericUpDownPWM.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownPWM.TabIndex = 946;
            this.numericUpDownPWM.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            // 
            // numericUpDownKp
            // 
            this.numericUpDownKp.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.numericUpDownKp.Location = new System.Drawing.Point(8, 30);
            this.numericUpDownKp.Name = "numericUpDownKp";
            this.numericUpDownKp.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownKp.TabIndex = 945;
            this.numericUpDownKp.Value = new decimal(new int[] {
            16,
            0,
            0,
            0});
            // 
            // groupBoxSweepSettings
            // 
            this.groupBoxSweepSettings.Controls.Add(this.radioButton50PN);
            this.groupBoxSweepSettings.Controls.Add(this.radioButton50NP);
            this.groupBoxSweepSettings.Controls.Add(this.radioButton400PN);
            this.groupBoxSweepSettings.Controls.Add(this.radioButton400NP);
            this.groupBoxSweepSettings.Controls.Add(this.radioButton200NP);
            this.groupBoxSweepSettings.Controls.Add(this.radioButton200PN);
            this.groupBoxSweepSettings.Location = new System.Drawing.Point(9, 87);
            this.groupBoxSweepSettings.Name = "groupBoxSweepSettings";
            this.groupBoxSweepSettings.Size = new System.Drawing.Size(165, 198);
            this.groupBoxSweepSettings.TabIndex = 943;
            this.groupBoxSweepSettings.TabStop = false;
            this.groupBoxSweepSettings.Text = "Sweep Settings";
            // 
            // radioButton50PN
            // 
            this.radioButton50PN.AutoSize = true;
            this.radioButton50PN.Location = new System.Drawing.Point(6, 134);
            this.radioButton50PN.Name = "radioButton50PN";
            this.radioButton50PN.Size = new System.Drawing.Size(132, 17);
            this.radioButton50PN.TabIndex = 5;
            this.radioButton50PN.Text = "TFT-T1.1.6 50 daPa/s";
            this.radioButton50PN.UseVisualStyleBackColor = true;
            this.radioButton50PN.CheckedChanged += new System.EventHandler(this.OnSweepSettingsChanged);
            // 
            // radioButton50NP
            // 
            this.radioButton50NP.AutoSize = true;
            this.radioButton50NP.Location = new System.Drawing.Point(6, 111);
            this.radioButton50NP.Name = "radioButton50NP";
            this.radioButton50NP.Size = new System.Drawing.Size(135, 17);
            this.radioButton50NP.TabIndex = 4;
            this.radioButton50NP.Text = "TFT-T1.1.5 -50 daPa/s";
            this.radioButton50NP.UseVisualStyleBackColor = true;
            this.radioButton50NP.CheckedChanged += new System.EventHandler(this.OnSweepSettingsChanged);
            // 
            // radioButton400PN
            // 
            this.radioButton400PN.AutoSize = true;
            this.radioButton400PN.Location = new System.Drawing.Point(6, 88);
            this.radioButton400PN.Name = "radioButton400PN";
            this.radioButton400PN.Size = new System.Drawing.Size(138, 17);
            this.radioButton400PN.TabIndex = 3;
            this.radioButton400PN.Text = "TFT-T1.1.4 400 daPa/s";
            this.radioButton400PN.UseVisualStyleBackColor = true;
            this.radioButton400PN.CheckedChanged += new System.EventHandler(this.OnSweepSettingsChanged);
            // 
            // radioButton400NP
            // 
            this.radioButton400NP.AutoSize = true;
            this.radioButton400NP.Location = new System.Drawing.Point(7, 65);
            this.radioButton400NP.Name = "radioButton400NP";
            this.radioButton400NP.Size = new System.Drawing.Size(141, 17);
            this.radioButton400NP.TabIndex = 2;
            this.radioButton400NP.Text = "TFT-T1.1.3 -400 daPa/s";
            this.radioButton400NP.UseVisualStyleBackColor = true;
            this.radioButton400NP.CheckedChanged += new System.EventHandler(this.OnSweepSettingsChanged);
            // 
            // radioButton200NP
            // 
            this.radioButton200NP.AutoSize = true;
            this.radioButton200NP.Location = new System.Drawing.Point(7, 42);
            this.radioButton200NP.Name = "radioButton200NP";
            this.radioButton200NP.Size = new System.Drawing.Size(144, 17);
            this.radioButton200NP.TabIndex = 1;
            this.radioButton200NP.Text = "TFT-T1.1.2 +200 daPa/s";
            this.radioButton200NP.UseVisualStyleBackColor = true;
            this.radioButton200NP.CheckedChanged += new System.EventHandler(this.OnSweepSettingsChanged);
            // 
            // radioButton200PN
            // 
            this.radioButton200PN.AutoSize = true;
            this.radioButton200PN.Checked = true;
            this.radioButton200PN.Location = new System.Drawing.Point(7, 19);
            this.radioButton200PN.Name = "radioButton200PN";
            this.radioButton200PN.Size = new System.Drawing.Size(141, 17);
            this.radioButton200PN.TabIndex = 0;
            this.radioButton200PN.TabStop = true;
            this.radioButton200PN.Text = "TFT-T1.1.1 -200 daPa/s";
            this.radioButton200PN.UseVisualStyleBackColor = true;
            this.radioButton200PN.CheckedChanged += new System.EventHandler(this.OnSweepSettingsChanged);
            // 
            // timerUpdate
            // 
            this.timerUpdate.Interval = 50;
            this.timerUpdate.Tick += new System.EventHandler(this.timerUpdate_Tick);
            // 
            // UserControlFirmwareTestPressureSweep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel_Main);
            this.Name = "UserControlFirmwareTestPressureSweep";
            this.Size = new System.Drawing.Size(1224, 593);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_SweepLeft_Pmax_PassFail)).EndInit();
            this.panel_SweepRight_Graph.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartGradient)).EndInit();
            this.panel_SweepLeft_Graph.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart_Pressure_Sweep)).EndInit();
            this.panel_SweepLeft_Data.ResumeLayout(false);
            this.panel_SweepLeft_Data.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_SweepLeft_Pmin_PassFail)).EndInit();
            this.tableLayoutPanel_Main.ResumeLayout(false);
            this.gb_lower.ResumeLayout(false);
            this.gb_controller.ResumeLayout(false);
            this.gb_controller.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownKd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownKi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPWM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownKp)).EndInit();
            this.groupBoxSweepSettings.ResumeLayout(false);
            this.groupBoxSweepSettings.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.PictureBox pictureBox_SweepLeft_Pmax_PassFail;
        private System.Windows.Forms.Panel panel_SweepRight_Graph;
        private System.Windows.Forms.Panel panel_SweepLeft_Graph;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_Pressure_Sweep;
        private System.Windows.Forms.Panel panel_SweepLeft_Data;
        private System.Windows.Forms.PictureBox pictureBox_SweepLeft_Pmin_PassFail;
        private System.Windows.Forms.Label label_SweepLeft_Pmin_PassCriterion;
        private System.Windows.Forms.Label label_SweepLeft_Pmax_PassCriterion;
        private System.Windows.Forms.Button button_Sweep;
        private System.Windows.Forms.TextBox textBox_SweepLeft_Pmin;
        private System.Windows.Forms.Label label_SweepLeft_PassFail;
        private System.Windows.Forms.Label label_SweepLeft_Pmin;
        private System.Windows.Forms.TextBox textBox_SweepLeft_Pmax;
        private System.Windows.Forms.Label label_SweepLeft_Pmax;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Main;
        private System.Windows.Forms.Timer timerUpdate;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButtonRight;
        private System.Windows.Forms.RadioButton radioButtonLeft;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartGradient;
        private System.Windows.Forms.Label labelTargetGradient;
        private System.Windows.Forms.TextBox textBoxTargetGradient;
        private System.Windows.Forms.Label labelAverageGradient;
        private System.Windows.Forms.TextBox textBoxAvgGradient;
        private System.Windows.Forms.GroupBox gb_lower;
        private System.Windows.Forms.GroupBox groupBoxSweepSettings;
        private System.Windows.Forms.RadioButton radioButton200NP;
        private System.Windows.Forms.RadioButton radioButton200PN;
        private System.Windows.Forms.RadioButton radioButton50PN;
        private System.Windows.Forms.RadioButton radioButton50NP;
        private System.Windows.Forms.RadioButton radioButton400PN;
        private System.Windows.Forms.RadioButton radioButton400NP;
        private System.Windows.Forms.GroupBox gb_controller;
        private System.Windows.Forms.CheckBox checkBoxAdjustController;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numericUpDownKd;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericUpDownKi;
        private System.Windows.Forms.NumericUpDown numericUpDownPWM;
        private System.Windows.Forms.NumericUpDown numericUpDownKp;
    }
}
