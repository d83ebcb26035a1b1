namespace Tympanometer
{
    partial class UserControlFactoryTestEnvironmentalSensors
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseResources();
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title2 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea3 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title3 = new System.Windows.Forms.DataVisualization.Charting.Title();
            this.textBox_PumpID = new System.Windows.Forms.TextBox();
            this.label_PumpID = new System.Windows.Forms.Label();
            this.label_Temperature = new System.Windows.Forms.Label();
            this.pictureBox_TemperatureAccuracy_PassFail = new System.Windows.Forms.PictureBox();
            this.label_Temperature_PassFail = new System.Windows.Forms.Label();
            this.label_TemperatureReading = new System.Windows.Forms.Label();
            this.label_Temperature_Measured = new System.Windows.Forms.Label();
            this.textBox_Temperature_Measured = new System.Windows.Forms.TextBox();
            this.textBox_Temperature_Lab = new System.Windows.Forms.TextBox();
            this.timerUpdate = new System.Windows.Forms.Timer(this.components);
            this.chart_Temperature = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.textBox_TemperatureStability = new System.Windows.Forms.TextBox();
            this.label_TemperatureStability = new System.Windows.Forms.Label();
            this.pictureBox_TemperatureStability_PassFail = new System.Windows.Forms.PictureBox();
            this.label_RequiredTemperatureAccuracy = new System.Windows.Forms.Label();
            this.label_RequiredTemperatureStability = new System.Windows.Forms.Label();
            this.tableLayoutPanel_Main = new System.Windows.Forms.TableLayoutPanel();
            this.panel_PumpID = new System.Windows.Forms.Panel();
            this.but_LED = new System.Windows.Forms.Button();
            this.groupBoxSide = new System.Windows.Forms.GroupBox();
            this.radioButtonSideRight = new System.Windows.Forms.RadioButton();
            this.radioButtonSideLeft = new System.Windows.Forms.RadioButton();
            this.panel_BarometricPressure_Graph = new System.Windows.Forms.Panel();
            this.chart_BarometricPressure = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.panel_Humidity_Graph = new System.Windows.Forms.Panel();
            this.chart_Humidity = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.panel_Humidity_Data = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_HumidityStability = new System.Windows.Forms.TextBox();
            this.textBox_Humidity_Lab = new System.Windows.Forms.TextBox();
            this.textBox_Humidity_Measured = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label_HumidityReading = new System.Windows.Forms.Label();
            this.label_HumidityStability_PassCriterion = new System.Windows.Forms.Label();
            this.pictureBox_HumidityStability_PassFail = new System.Windows.Forms.PictureBox();
            this.label_HumidityAccuracy_PassCriterion = new System.Windows.Forms.Label();
            this.label_Humidity_PassFail = new System.Windows.Forms.Label();
            this.pictureBox_HumidityAccuracy_PassFail = new System.Windows.Forms.PictureBox();
            this.label_Humidity = new System.Windows.Forms.Label();
            this.panel_BarometricPressure_Data = new System.Windows.Forms.Panel();
            this.label_BarometricPressureStability = new System.Windows.Forms.Label();
            this.textBox_BarometricPressureStability = new System.Windows.Forms.TextBox();
            this.label_BarometricPressureStability_PassCriterion = new System.Windows.Forms.Label();
            this.pictureBox_BarometricPressureStability_PassFail = new System.Windows.Forms.PictureBox();
            this.label_BarometricPressureAccuracy_PassCriterion = new System.Windows.Forms.Label();
            this.textBox_BarometricPressure_Lab = new System.Windows.Forms.TextBox();
            this.textBox_BarometricPressure_Measured = new System.Windows.Forms.TextBox();
            this.label_BarometricPressure_Measured = new System.Windows.Forms.Label();
            this.label_BarometricPressureReading = new System.Windows.Forms.Label();
            this.label_BarometricPressure_PassFail = new System.Windows.Forms.Label();
            this.pictureBox_BarometricPressureAccuracy_PassFail = new System.Windows.Forms.PictureBox();
            this.label_BarometricPressure = new System.Windows.Forms.Label();
            this.panel_Temperature_Graph = new System.Windows.Forms.Panel();
            this.panel_Temperature_Data = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_TemperatureAccuracy_PassFail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Temperature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_TemperatureStability_PassFail)).BeginInit();
            this.tableLayoutPanel_Main.SuspendLayout();
            this.panel_PumpID.SuspendLayout();
            this.groupBoxSide.SuspendLayout();
            this.panel_BarometricPressure_Graph.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_BarometricPressure)).BeginInit();
            this.panel_Humidity_Graph.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Humidity)).BeginInit();
            this.panel_Humidity_Data.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_HumidityStability_PassFail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_HumidityAccuracy_PassFail)).BeginInit();
            this.panel_BarometricPressure_Data.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_BarometricPressureStability_PassFail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_BarometricPressureAccuracy_PassFail)).BeginInit();
            this.panel_Temperature_Graph.SuspendLayout();
            this.panel_Temperature_Data.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox_PumpID
            // 
            this.textBox_PumpID.Location = new System.Drawing.Point(7, 34);
            this.textBox_PumpID.Name = "textBox_PumpID";
            this.textBox_PumpID.Size = new System.Drawing.Size(67, 20);
            this.textBox_PumpID.TabIndex = 9;
            this.textBox_PumpID.Text = "p00001";
            this.textBox_PumpID.TextChanged += new System.EventHandler(this.textBox_PumpID_TextChanged);
            // 
            // label_PumpID
            // 
            this.label_PumpID.AutoSize = true;
            this.label_PumpID.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_PumpID.Location = new System.Drawing.Point(3, 8);
            this.label_PumpID.Margin = new System.Windows.Forms.Padding(3);
            this.label_PumpID.Name = "label_PumpID";
            this.label_PumpID.Size = new System.Drawing.Size(71, 20);
            this.label_PumpID.TabIndex = 8;
            this.label_PumpID.Text = "Pump ID";
            // 
            // label_Temperature
            // 
            this.label_Temperature.AutoSize = true;
            this.label_Temperature.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Temperature.Location = new System.Drawing.Point(3, 13);
            this.label_Temperature.Margin = new System.Windows.Forms.Padding(3);
            this.label_Temperature.Name = "label_Temperature";
            this.label_Temperature.Size = new System.Drawing.Size(100, 20);
            this.label_Temperature.TabIndex = 44;
            this.label_Temperature.Text = "Temperature";
            // 
            // pictureBox_TemperatureAccuracy_PassFail
            // 
            this.pictureBox_TemperatureAccuracy_PassFail.Location = new System.Drawing.Point(302, 58);
            this.pictureBox_TemperatureAccuracy_PassFail.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox_TemperatureAccuracy_PassFail.Name = "pictureBox_TemperatureAccuracy_PassFail";
            this.pictureBox_TemperatureAccuracy_PassFail.Size = new System.Drawing.Size(22, 24);
            this.pictureBox_TemperatureAccuracy_PassFail.TabIndex = 50;
            this.pictureBox_TemperatureAccuracy_PassFail.TabStop = false;
            // 
            // label_Temperature_PassFail
            // 
            this.label_Temperature_PassFail.AutoSize = true;
            this.label_Temperature_PassFail.Location = new System.Drawing.Point(286, 41);
            this.label_Temperature_PassFail.Name = "label_Temperature_PassFail";
            this.label_Temperature_PassFail.Size = new System.Drawing.Size(57, 13);
            this.label_Temperature_PassFail.TabIndex = 49;
            this.label_Temperature_PassFail.Text = "Pass / Fail";
            // 
            // label_TemperatureReading
            // 
            this.label_TemperatureReading.AutoSize = true;
            this.label_TemperatureReading.Location = new System.Drawing.Point(146, 46);
            this.label_TemperatureReading.Name = "label_TemperatureReading";
            this.label_TemperatureReading.Size = new System.Drawing.Size(127, 13);
            this.label_TemperatureReading.TabIndex = 46;
            this.label_TemperatureReading.Text = "Thermometer reading (°C)";
            // 
            // label_Temperature_Measured
            // 
            this.label_Temperature_Measured.AutoSize = true;
            this.label_Temperature_Measured.Location = new System.Drawing.Point(27, 44);
            this.label_Temperature_Measured.Name = "label_Temperature_Measured";
            this.label_Temperature_Measured.Size = new System.Drawing.Size(98, 13);
            this.label_Temperature_Measured.TabIndex = 45;
            this.label_Temperature_Measured.Text = "Sensor reading (°C)";
            // 
            // textBox_Temperature_Measured
            // 
            this.textBox_Temperature_Measured.Location = new System.Drawing.Point(40, 63);
            this.textBox_Temperature_Measured.Name = "textBox_Temperature_Measured";
            this.textBox_Temperature_Measured.ReadOnly = true;
            this.textBox_Temperature_Measured.Size = new System.Drawing.Size(76, 20);
            this.textBox_Temperature_Measured.TabIndex = 48;
            // 
            // textBox_Temperature_Lab
            // 
            this.textBox_Temperature_Lab.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_Temperature_Lab.Location = new System.Drawing.Point(173, 65);
            this.textBox_Temperature_Lab.Name = "textBox_Temperature_Lab";
            this.textBox_Temperature_Lab.Size = new System.Drawing.Size(76, 20);
            this.textBox_Temperature_Lab.TabIndex = 47;
            this.textBox_Temperature_Lab.TextChanged += new System.EventHandler(this.textBox_Temperature_Lab_TextChanged);
            // 
            // timerUpdate
            // 
            this.timerUpdate.Tick += new System.EventHandler(this.timerUpdate_Tick);
            // 
            // chart_Temperature
            // 
            chartArea1.AxisX.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
            chartArea1.AxisX.Interval = 1D;
            chartArea1.AxisX.LabelAutoFitStyle = ((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles)((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.IncreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont)));
            chartArea1.AxisX.MajorGrid.Interval = 0.5D;
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea1.AxisX.MajorTickMark.Interval = 0.5D;
            chartArea1.AxisX.Maximum = 6D;
            chartArea1.AxisX.Minimum = 0D;
            chartArea1.AxisX.MinorGrid.Interval = 0.1D;
            chartArea1.AxisX.Title = "Time [s]";
            chartArea1.AxisX.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisY.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
            chartArea1.AxisY.IsStartedFromZero = false;
            chartArea1.AxisY.LabelAutoFitStyle = ((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles)((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.IncreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont)));
            chartArea1.AxisY.MajorGrid.Interval = 0D;
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea1.AxisY.MajorTickMark.Interval = 0D;
            chartArea1.AxisY.Maximum = 50D;
            chartArea1.AxisY.Minimum = 0D;
            chartArea1.AxisY.Title = "Temperature [°C]";
            chartArea1.AxisY.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea1.IsSameFontSizeForAllAxes = true;
            chartArea1.Name = "ChartArea_Temperature";
            this.chart_Temperature.ChartAreas.Add(chartArea1);
            this.chart_Temperature.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart_Temperature.Location = new System.Drawing.Point(0, 0);
            this.chart_Temperature.Margin = new System.Windows.Forms.Padding(0);
            this.chart_Temperature.Name = "chart_Temperature";
            series1.BorderWidth = 2;
            series1.ChartArea = "ChartArea_Temperature";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series1.Color = System.Drawing.Color.Green;
            series1.MarkerSize = 4;
            series1.Name = "Series_Temperature";
            this.chart_Temperature.Series.Add(series1);
            this.chart_Temperature.Size = new System.Drawing.Size(838, 166);
            this.chart_Temperature.TabIndex = 854;
            title1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            title1.Name = "Acoustic Reflexes";
            title1.Text = "Acoustic Reflexes";
            title1.Visible = false;
            this.chart_Temperature.Titles.Add(title1);
            // 
            // textBox_TemperatureStability
            // 
            this.textBox_TemperatureStability.Location = new System.Drawing.Point(40, 107);
            this.textBox_TemperatureStability.Name = "textBox_TemperatureStability";
            this.textBox_TemperatureStability.ReadOnly = true;
            this.textBox_TemperatureStability.Size = new System.Drawing.Size(76, 20);
            this.textBox_TemperatureStability.TabIndex = 867;
            // 
            // label_TemperatureStability
            // 
            this.label_TemperatureStability.AutoSize = true;
            this.label_TemperatureStability.Location = new System.Drawing.Point(32, 90);
            this.label_TemperatureStability.Name = "label_TemperatureStability";
            this.label_TemperatureStability.Size = new System.Drawing.Size(91, 13);
            this.label_TemperatureStability.TabIndex = 865;
            this.label_TemperatureStability.Text = "Measured stability";
            // 
            // pictureBox_TemperatureStability_PassFail
            // 
            this.pictureBox_TemperatureStability_PassFail.Location = new System.Drawing.Point(302, 97);
            this.pictureBox_TemperatureStability_PassFail.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox_TemperatureStability_PassFail.Name = "pictureBox_TemperatureStability_PassFail";
            this.pictureBox_TemperatureStability_PassFail.Size = new System.Drawing.Size(22, 24);
            this.pictureBox_TemperatureStability_PassFail.TabIndex = 869;
            this.pictureBox_TemperatureStability_PassFail.TabStop = false;
            // 
            // label_RequiredTemperatureAccuracy
            // 
            this.label_RequiredTemperatureAccuracy.AutoSize = true;
            this.label_RequiredTemperatureAccuracy.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_RequiredTemperatureAccuracy.Location = new System.Drawing.Point(330, 63);
            this.label_RequiredTemperatureAccuracy.Name = "label_RequiredTemperatureAccuracy";
            this.label_RequiredTemperatureAccuracy.Size = new System.Drawing.Size(51, 9);
            this.label_RequiredTemperatureAccuracy.TabIndex = 876;
            this.label_RequiredTemperatureAccuracy.Text = "pass criterion";
            // 
            // label_RequiredTemperatureStability
            // 
            this.label_RequiredTemperatureStability.AutoSize = true;
            this.label_RequiredTemperatureStability.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_RequiredTemperatureStability.Location = new System.Drawing.Point(330, 100);
            this.label_RequiredTemperatureStability.Name = "label_RequiredTemperatureStability";
            this.label_RequiredTemperatureStability.Size = new System.Drawing.Size(51, 9);
            this.label_RequiredTemperatureStability.TabIndex = 877;
            this.label_RequiredTemperatureStability.Text = "pass criterion";
            // 
            // tableLayoutPanel_Main
            // 
            this.tableLayoutPanel_Main.ColumnCount = 2;
            this.tableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 412F));
            this.tableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Main.Controls.Add(this.panel_PumpID, 0, 0);
            this.tableLayoutPanel_Main.Controls.Add(this.panel_BarometricPressure_Graph, 1, 2);
            this.tableLayoutPanel_Main.Controls.Add(this.panel_Humidity_Graph, 1, 3);
            this.tableLayoutPanel_Main.Controls.Add(this.panel_Humidity_Data, 0, 3);
            this.tableLayoutPanel_Main.Controls.Add(this.panel_BarometricPressure_Data, 0, 2);
            this.tableLayoutPanel_Main.Controls.Add(this.panel_Temperature_Graph, 1, 1);
            this.tableLayoutPanel_Main.Controls.Add(this.panel_Temperature_Data, 0, 1);
            this.tableLayoutPanel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Main.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_Main.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel_Main.Name = "tableLayoutPanel_Main";
            this.tableLayoutPanel_Main.RowCount = 4;
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13F));
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 29F));
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 29F));
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 29F));
            this.tableLayoutPanel_Main.Size = new System.Drawing.Size(1250, 574);
            this.tableLayoutPanel_Main.TabIndex = 882;
            // 
            // panel_PumpID
            // 
            this.panel_PumpID.Controls.Add(this.but_LED);
            this.panel_PumpID.Controls.Add(this.groupBoxSide);
            this.panel_PumpID.Controls.Add(this.label_PumpID);
            this.panel_PumpID.Controls.Add(this.textBox_PumpID);
            this.panel_PumpID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_PumpID.Location = new System.Drawing.Point(0, 0);
            this.panel_PumpID.Margin = new System.Windows.Forms.Padding(0);
            this.panel_PumpID.Name = "panel_PumpID";
            this.panel_PumpID.Size = new System.Drawing.Size(412, 74);
            this.panel_PumpID.TabIndex = 8;
            // 
            // but_LED
            // 
            this.but_LED.Location = new System.Drawing.Point(246, 26);
            this.but_LED.Name = "but_LED";
            this.but_LED.Size = new System.Drawing.Size(135, 23);
            this.but_LED.TabIndex = 12;
            this.but_LED.Text = "Set Both LED White";
            this.but_LED.UseVisualStyleBackColor = true;
            this.but_LED.Click += new System.EventHandler(this.OnButLED);
            // 
            // groupBoxSide
            // 
            this.groupBoxSide.Controls.Add(this.radioButtonSideRight);
            this.groupBoxSide.Controls.Add(this.radioButtonSideLeft);
            this.groupBoxSide.Location = new System.Drawing.Point(129, 9);
            this.groupBoxSide.Name = "groupBoxSide";
            this.groupBoxSide.Size = new System.Drawing.Size(101, 62);
            this.groupBoxSide.TabIndex = 11;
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
            this.radioButtonSideRight.CheckedChanged += new System.EventHandler(this.OnRadioButtonSideChanged);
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
            // panel_BarometricPressure_Graph
            // 
            this.panel_BarometricPressure_Graph.Controls.Add(this.chart_BarometricPressure);
            this.panel_BarometricPressure_Graph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_BarometricPressure_Graph.Location = new System.Drawing.Point(412, 240);
            this.panel_BarometricPressure_Graph.Margin = new System.Windows.Forms.Padding(0);
            this.panel_BarometricPressure_Graph.Name = "panel_BarometricPressure_Graph";
            this.panel_BarometricPressure_Graph.Size = new System.Drawing.Size(838, 166);
            this.panel_BarometricPressure_Graph.TabIndex = 7;
            // 
            // chart_BarometricPressure
            // 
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
            chartArea2.AxisY.IsStartedFromZero = false;
            chartArea2.AxisY.LabelAutoFitStyle = ((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles)((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.IncreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont)));
            chartArea2.AxisY.MajorGrid.Interval = 0D;
            chartArea2.AxisY.MajorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea2.AxisY.MajorTickMark.Interval = 0D;
            chartArea2.AxisY.Maximum = 110D;
            chartArea2.AxisY.Minimum = 70D;
            chartArea2.AxisY.Title = "Barometric Pressure [kPa]";
            chartArea2.AxisY.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea2.IsSameFontSizeForAllAxes = true;
            chartArea2.Name = "ChartArea_BarometricPressure";
            this.chart_BarometricPressure.ChartAreas.Add(chartArea2);
            this.chart_BarometricPressure.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart_BarometricPressure.Location = new System.Drawing.Point(0, 0);
            this.chart_BarometricPressure.Margin = new System.Windows.Forms.Padding(0);
            this.chart_BarometricPressure.Name = "chart_BarometricPressure";
            series2.BorderWidth = 2;
            series2.ChartArea = "ChartArea_BarometricPressure";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series2.Color = System.Drawing.Color.Green;
            series2.MarkerSize = 4;
            series2.Name = "Series_BarometricPressure";
            this.chart_BarometricPressure.Series.Add(series2);
            this.chart_BarometricPressure.Size = new System.Drawing.Size(838, 166);
            this.chart_BarometricPressure.TabIndex = 855;
            title2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            title2.Name = "Acoustic Reflexes";
            title2.Text = "Acoustic Reflexes";
            title2.Visible = false;
            this.chart_BarometricPressure.Titles.Add(title2);
            // 
            // panel_Humidity_Graph
            // 
            this.panel_Humidity_Graph.Controls.Add(this.chart_Humidity);
            this.panel_Humidity_Graph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Humidity_Graph.Location = new System.Drawing.Point(412, 406);
            this.panel_Humidity_Graph.Margin = new System.Windows.Forms.Padding(0);
            this.panel_Humidity_Graph.Name = "panel_Humidity_Graph";
            this.panel_Humidity_Graph.Size = new System.Drawing.Size(838, 168);
            this.panel_Humidity_Graph.TabIndex = 6;
            // 
            // chart_Humidity
            // 
            chartArea3.AxisX.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
            chartArea3.AxisX.Interval = 1D;
            chartArea3.AxisX.LabelAutoFitStyle = ((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles)((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.IncreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont)));
            chartArea3.AxisX.MajorGrid.Interval = 0.5D;
            chartArea3.AxisX.MajorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea3.AxisX.MajorTickMark.Interval = 0.5D;
            chartArea3.AxisX.Maximum = 6D;
            chartArea3.AxisX.Minimum = 0D;
            chartArea3.AxisX.MinorGrid.Interval = 0.1D;
            chartArea3.AxisX.Title = "Time [s]";
            chartArea3.AxisX.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea3.AxisY.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
            chartArea3.AxisY.IsStartedFromZero = false;
            chartArea3.AxisY.LabelAutoFitStyle = ((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles)((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.IncreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont)));
            chartArea3.AxisY.MajorGrid.Interval = 0D;
            chartArea3.AxisY.MajorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea3.AxisY.MajorTickMark.Interval = 0D;
            chartArea3.AxisY.Maximum = 100D;
            chartArea3.AxisY.Minimum = 0D;
            chartArea3.AxisY.Title = "Humidity [%]";
            chartArea3.AxisY.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea3.IsSameFontSizeForAllAxes = true;
            chartArea3.Name = "ChartArea_Humidity";
            this.chart_Humidity.ChartAreas.Add(chartArea3);
            this.chart_Humidity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart_Humidity.Location = new System.Drawing.Point(0, 0);
            this.chart_Humidity.Margin = new System.Windows.Forms.Padding(0);
            this.chart_Humidity.Name = "chart_Humidity";
            series3.BorderWidth = 2;
            series3.ChartArea = "ChartArea_Humidity";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series3.Color = System.Drawing.Color.Green;
            series3.MarkerSize = 4;
            series3.Name = "Series_Humidity";
            this.chart_Humidity.Series.Add(series3);
            this.chart_Humidity.Size = new System.Drawing.Size(838, 168);
            this.chart_Humidity.TabIndex = 855;
            title3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            title3.Name = "Acoustic Reflexes";
            title3.Text = "Acoustic Reflexes";
            title3.Visible = false;
            this.chart_Humidity.Titles.Add(title3);
            // 
            // panel_Humidity_Data
            // 
            this.panel_Humidity_Data.Controls.Add(this.label4);
            this.panel_Humidity_Data.Controls.Add(this.textBox_HumidityStability);
            this.panel_Humidity_Data.Controls.Add(this.textBox_Humidity_Lab);
            this.panel_Humidity_Data.Controls.Add(this.textBox_Humidity_Measured);
            this.panel_Humidity_Data.Controls.Add(this.label7);
            this.panel_Humidity_Data.Controls.Add(this.label_HumidityReading);
            this.panel_Humidity_Data.Controls.Add(this.label_HumidityStability_PassCriterion);
            this.panel_Humidity_Data.Controls.Add(this.pictureBox_HumidityStability_PassFail);
            this.panel_Humidity_Data.Controls.Add(this.label_HumidityAccuracy_PassCriterion);
            this.panel_Humidity_Data.Controls.Add(this.label_Humidity_PassFail);
            this.panel_Humidity_Data.Controls.Add(this.pictureBox_HumidityAccuracy_PassFail);
            this.panel_Humidity_Data.Controls.Add(this.label_Humidity);
            this.panel_Humidity_Data.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Humidity_Data.Location = new System.Drawing.Point(0, 406);
            this.panel_Humidity_Data.Margin = new System.Windows.Forms.Padding(0);
            this.panel_Humidity_Data.Name = "panel_Humidity_Data";
            this.panel_Humidity_Data.Size = new System.Drawing.Size(412, 168);
            this.panel_Humidity_Data.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(32, 89);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 13);
            this.label4.TabIndex = 898;
            this.label4.Text = "Measured stability";
            // 
            // textBox_HumidityStability
            // 
            this.textBox_HumidityStability.Location = new System.Drawing.Point(40, 106);
            this.textBox_HumidityStability.Name = "textBox_HumidityStability";
            this.textBox_HumidityStability.ReadOnly = true;
            this.textBox_HumidityStability.Size = new System.Drawing.Size(76, 20);
            this.textBox_HumidityStability.TabIndex = 899;
            // 
            // textBox_Humidity_Lab
            // 
            this.textBox_Humidity_Lab.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_Humidity_Lab.Location = new System.Drawing.Point(173, 67);
            this.textBox_Humidity_Lab.Name = "textBox_Humidity_Lab";
            this.textBox_Humidity_Lab.Size = new System.Drawing.Size(76, 20);
            this.textBox_Humidity_Lab.TabIndex = 896;
            this.textBox_Humidity_Lab.TextChanged += new System.EventHandler(this.textBox_Humidity_Lab_TextChanged);
            // 
            // textBox_Humidity_Measured
            // 
            this.textBox_Humidity_Measured.Location = new System.Drawing.Point(40, 67);
            this.textBox_Humidity_Measured.Name = "textBox_Humidity_Measured";
            this.textBox_Humidity_Measured.ReadOnly = true;
            this.textBox_Humidity_Measured.Size = new System.Drawing.Size(76, 20);
            this.textBox_Humidity_Measured.TabIndex = 897;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(24, 46);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(95, 13);
            this.label7.TabIndex = 894;
            this.label7.Text = "Sensor reading (%)";
            // 
            // label_HumidityReading
            // 
            this.label_HumidityReading.AutoSize = true;
            this.label_HumidityReading.Location = new System.Drawing.Point(160, 46);
            this.label_HumidityReading.Name = "label_HumidityReading";
            this.label_HumidityReading.Size = new System.Drawing.Size(116, 13);
            this.label_HumidityReading.TabIndex = 895;
            this.label_HumidityReading.Text = "Hygrometer reading (%)";
            // 
            // label_HumidityStability_PassCriterion
            // 
            this.label_HumidityStability_PassCriterion.AutoSize = true;
            this.label_HumidityStability_PassCriterion.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_HumidityStability_PassCriterion.Location = new System.Drawing.Point(342, 104);
            this.label_HumidityStability_PassCriterion.Name = "label_HumidityStability_PassCriterion";
            this.label_HumidityStability_PassCriterion.Size = new System.Drawing.Size(51, 9);
            this.label_HumidityStability_PassCriterion.TabIndex = 893;
            this.label_HumidityStability_PassCriterion.Text = "pass criterion";
            // 
            // pictureBox_HumidityStability_PassFail
            // 
            this.pictureBox_HumidityStability_PassFail.Location = new System.Drawing.Point(314, 97);
            this.pictureBox_HumidityStability_PassFail.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox_HumidityStability_PassFail.Name = "pictureBox_HumidityStability_PassFail";
            this.pictureBox_HumidityStability_PassFail.Size = new System.Drawing.Size(22, 24);
            this.pictureBox_HumidityStability_PassFail.TabIndex = 892;
            this.pictureBox_HumidityStability_PassFail.TabStop = false;
            // 
            // label_HumidityAccuracy_PassCriterion
            // 
            this.label_HumidityAccuracy_PassCriterion.AutoSize = true;
            this.label_HumidityAccuracy_PassCriterion.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_HumidityAccuracy_PassCriterion.Location = new System.Drawing.Point(342, 67);
            this.label_HumidityAccuracy_PassCriterion.Name = "label_HumidityAccuracy_PassCriterion";
            this.label_HumidityAccuracy_PassCriterion.Size = new System.Drawing.Size(51, 9);
            this.label_HumidityAccuracy_PassCriterion.TabIndex = 891;
            this.label_HumidityAccuracy_PassCriterion.Text = "pass criterion";
            // 
            // label_Humidity_PassFail
            // 
            this.label_Humidity_PassFail.AutoSize = true;
            this.label_Humidity_PassFail.Location = new System.Drawing.Point(298, 46);
            this.label_Humidity_PassFail.Name = "label_Humidity_PassFail";
            this.label_Humidity_PassFail.Size = new System.Drawing.Size(57, 13);
            this.label_Humidity_PassFail.TabIndex = 889;
            this.label_Humidity_PassFail.Text = "Pass / Fail";
            // 
            // pictureBox_HumidityAccuracy_PassFail
            // 
            this.pictureBox_HumidityAccuracy_PassFail.Location = new System.Drawing.Point(314, 60);
            this.pictureBox_HumidityAccuracy_PassFail.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox_HumidityAccuracy_PassFail.Name = "pictureBox_HumidityAccuracy_PassFail";
            this.pictureBox_HumidityAccuracy_PassFail.Size = new System.Drawing.Size(22, 24);
            this.pictureBox_HumidityAccuracy_PassFail.TabIndex = 890;
            this.pictureBox_HumidityAccuracy_PassFail.TabStop = false;
            // 
            // label_Humidity
            // 
            this.label_Humidity.AutoSize = true;
            this.label_Humidity.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Humidity.Location = new System.Drawing.Point(12, 11);
            this.label_Humidity.Margin = new System.Windows.Forms.Padding(3);
            this.label_Humidity.Name = "label_Humidity";
            this.label_Humidity.Size = new System.Drawing.Size(70, 20);
            this.label_Humidity.TabIndex = 45;
            this.label_Humidity.Text = "Humidity";
            // 
            // panel_BarometricPressure_Data
            // 
            this.panel_BarometricPressure_Data.Controls.Add(this.label_BarometricPressureStability);
            this.panel_BarometricPressure_Data.Controls.Add(this.textBox_BarometricPressureStability);
            this.panel_BarometricPressure_Data.Controls.Add(this.label_BarometricPressureStability_PassCriterion);
            this.panel_BarometricPressure_Data.Controls.Add(this.pictureBox_BarometricPressureStability_PassFail);
            this.panel_BarometricPressure_Data.Controls.Add(this.label_BarometricPressureAccuracy_PassCriterion);
            this.panel_BarometricPressure_Data.Controls.Add(this.textBox_BarometricPressure_Lab);
            this.panel_BarometricPressure_Data.Controls.Add(this.textBox_BarometricPressure_Measured);
            this.panel_BarometricPressure_Data.Controls.Add(this.label_BarometricPressure_Measured);
            this.panel_BarometricPressure_Data.Controls.Add(this.label_BarometricPressureReading);
            this.panel_BarometricPressure_Data.Controls.Add(this.label_BarometricPressure_PassFail);
            this.panel_BarometricPressure_Data.Controls.Add(this.pictureBox_BarometricPressureAccuracy_PassFail);
            this.panel_BarometricPressure_Data.Controls.Add(this.label_BarometricPressure);
            this.panel_BarometricPressure_Data.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_BarometricPressure_Data.Location = new System.Drawing.Point(0, 240);
            this.panel_BarometricPressure_Data.Margin = new System.Windows.Forms.Padding(0);
            this.panel_BarometricPressure_Data.Name = "panel_BarometricPressure_Data";
            this.panel_BarometricPressure_Data.Size = new System.Drawing.Size(412, 166);
            this.panel_BarometricPressure_Data.TabIndex = 4;
            // 
            // label_BarometricPressureStability
            // 
            this.label_BarometricPressureStability.AutoSize = true;
            this.label_BarometricPressureStability.Location = new System.Drawing.Point(32, 89);
            this.label_BarometricPressureStability.Name = "label_BarometricPressureStability";
            this.label_BarometricPressureStability.Size = new System.Drawing.Size(91, 13);
            this.label_BarometricPressureStability.TabIndex = 889;
            this.label_BarometricPressureStability.Text = "Measured stability";
            // 
            // textBox_BarometricPressureStability
            // 
            this.textBox_BarometricPressureStability.Location = new System.Drawing.Point(40, 106);
            this.textBox_BarometricPressureStability.Name = "textBox_BarometricPressureStability";
            this.textBox_BarometricPressureStability.ReadOnly = true;
            this.textBox_BarometricPressureStability.Size = new System.Drawing.Size(76, 20);
            this.textBox_BarometricPressureStability.TabIndex = 890;
            // 
            // label_BarometricPressureStability_PassCriterion
            // 
            this.label_BarometricPressureStability_PassCriterion.AutoSize = true;
            this.label_BarometricPressureStability_PassCriterion.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_BarometricPressureStability_PassCriterion.Location = new System.Drawing.Point(342, 105);
            this.label_BarometricPressureStability_PassCriterion.Name = "label_BarometricPressureStability_PassCriterion";
            this.label_BarometricPressureStability_PassCriterion.Size = new System.Drawing.Size(51, 9);
            this.label_BarometricPressureStability_PassCriterion.TabIndex = 888;
            this.label_BarometricPressureStability_PassCriterion.Text = "pass criterion";
            // 
            // pictureBox_BarometricPressureStability_PassFail
            // 
            this.pictureBox_BarometricPressureStability_PassFail.Location = new System.Drawing.Point(314, 98);
            this.pictureBox_BarometricPressureStability_PassFail.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox_BarometricPressureStability_PassFail.Name = "pictureBox_BarometricPressureStability_PassFail";
            this.pictureBox_BarometricPressureStability_PassFail.Size = new System.Drawing.Size(22, 24);
            this.pictureBox_BarometricPressureStability_PassFail.TabIndex = 887;
            this.pictureBox_BarometricPressureStability_PassFail.TabStop = false;
            // 
            // label_BarometricPressureAccuracy_PassCriterion
            // 
            this.label_BarometricPressureAccuracy_PassCriterion.AutoSize = true;
            this.label_BarometricPressureAccuracy_PassCriterion.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_BarometricPressureAccuracy_PassCriterion.Location = new System.Drawing.Point(342, 68);
            this.label_BarometricPressureAccuracy_PassCriterion.Name = "label_BarometricPressureAccuracy_PassCriterion";
            this.label_BarometricPressureAccuracy_PassCriterion.Size = new System.Drawing.Size(51, 9);
            this.label_BarometricPressureAccuracy_PassCriterion.TabIndex = 886;
            this.label_BarometricPressureAccuracy_PassCriterion.Text = "pass criterion";
            // 
            // textBox_BarometricPressure_Lab
            // 
            this.textBox_BarometricPressure_Lab.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_BarometricPressure_Lab.Location = new System.Drawing.Point(173, 67);
            this.textBox_BarometricPressure_Lab.Name = "textBox_BarometricPressure_Lab";
            this.textBox_BarometricPressure_Lab.Size = new System.Drawing.Size(76, 20);
            this.textBox_BarometricPressure_Lab.TabIndex = 882;
            this.textBox_BarometricPressure_Lab.TextChanged += new System.EventHandler(this.textBox_BarometricPressure_Expected_TextChanged);
            // 
            // textBox_BarometricPressure_Measured
            // 
            this.textBox_BarometricPressure_Measured.Location = new System.Drawing.Point(40, 67);
            this.textBox_BarometricPressure_Measured.Name = "textBox_BarometricPressure_Measured";
            this.textBox_BarometricPressure_Measured.ReadOnly = true;
            this.textBox_BarometricPressure_Measured.Size = new System.Drawing.Size(76, 20);
            this.textBox_BarometricPressure_Measured.TabIndex = 883;
            // 
            // label_BarometricPressure_Measured
            // 
            this.label_BarometricPressure_Measured.AutoSize = true;
            this.label_BarometricPressure_Measured.Location = new System.Drawing.Point(24, 46);
            this.label_BarometricPressure_Measured.Name = "label_BarometricPressure_Measured";
            this.label_BarometricPressure_Measured.Size = new System.Drawing.Size(106, 13);
            this.label_BarometricPressure_Measured.TabIndex = 880;
            this.label_BarometricPressure_Measured.Text = "Sensor reading (kPa)";
            // 
            // label_BarometricPressureReading
            // 
            this.label_BarometricPressureReading.AutoSize = true;
            this.label_BarometricPressureReading.Location = new System.Drawing.Point(148, 46);
            this.label_BarometricPressureReading.Name = "label_BarometricPressureReading";
            this.label_BarometricPressureReading.Size = new System.Drawing.Size(121, 13);
            this.label_BarometricPressureReading.TabIndex = 881;
            this.label_BarometricPressureReading.Text = "Barometer reading (kPa)";
            // 
            // label_BarometricPressure_PassFail
            // 
            this.label_BarometricPressure_PassFail.AutoSize = true;
            this.label_BarometricPressure_PassFail.Location = new System.Drawing.Point(298, 46);
            this.label_BarometricPressure_PassFail.Name = "label_BarometricPressure_PassFail";
            this.label_BarometricPressure_PassFail.Size = new System.Drawing.Size(57, 13);
            this.label_BarometricPressure_PassFail.TabIndex = 884;
            this.label_BarometricPressure_PassFail.Text = "Pass / Fail";
            // 
            // pictureBox_BarometricPressureAccuracy_PassFail
            // 
            this.pictureBox_BarometricPressureAccuracy_PassFail.Location = new System.Drawing.Point(314, 61);
            this.pictureBox_BarometricPressureAccuracy_PassFail.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox_BarometricPressureAccuracy_PassFail.Name = "pictureBox_BarometricPressureAccuracy_PassFail";
            this.pictureBox_BarometricPressureAccuracy_PassFail.Size = new System.Drawing.Size(22, 24);
            this.pictureBox_BarometricPressureAccuracy_PassFail.TabIndex = 885;
            this.pictureBox_BarometricPressureAccuracy_PassFail.TabStop = false;
            // 
            // label_BarometricPressure
            // 
            this.label_BarometricPressure.AutoSize = true;
            this.label_BarometricPressure.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_BarometricPressure.Location = new System.Drawing.Point(3, 11);
            this.label_BarometricPressure.Margin = new System.Windows.Forms.Padding(3);
            this.label_BarometricPressure.Name = "label_BarometricPressure";
            this.label_BarometricPressure.Size = new System.Drawing.Size(153, 20);
            this.label_BarometricPressure.TabIndex = 44;
            this.label_BarometricPressure.Text = "Barometric Pressure";
            // 
            // panel_Temperature_Graph
            // 
            this.panel_Temperature_Graph.Controls.Add(this.chart_Temperature);
            this.panel_Temperature_Graph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Temperature_Graph.Location = new System.Drawing.Point(412, 74);
            this.panel_Temperature_Graph.Margin = new System.Windows.Forms.Padding(0);
            this.panel_Temperature_Graph.Name = "panel_Temperature_Graph";
            this.panel_Temperature_Graph.Size = new System.Drawing.Size(838, 166);
            this.panel_Temperature_Graph.TabIndex = 1;
            // 
            // panel_Temperature_Data
            // 
            this.panel_Temperature_Data.Controls.Add(this.label_Temperature);
            this.panel_Temperature_Data.Controls.Add(this.textBox_Temperature_Lab);
            this.panel_Temperature_Data.Controls.Add(this.textBox_Temperature_Measured);
            this.panel_Temperature_Data.Controls.Add(this.label_Temperature_Measured);
            this.panel_Temperature_Data.Controls.Add(this.label_TemperatureReading);
            this.panel_Temperature_Data.Controls.Add(this.label_RequiredTemperatureStability);
            this.panel_Temperature_Data.Controls.Add(this.label_Temperature_PassFail);
            this.panel_Temperature_Data.Controls.Add(this.label_RequiredTemperatureAccuracy);
            this.panel_Temperature_Data.Controls.Add(this.pictureBox_TemperatureAccuracy_PassFail);
            this.panel_Temperature_Data.Controls.Add(this.pictureBox_TemperatureStability_PassFail);
            this.panel_Temperature_Data.Controls.Add(this.label_TemperatureStability);
            this.panel_Temperature_Data.Controls.Add(this.textBox_TemperatureStability);
            this.panel_Temperature_Data.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Temperature_Data.Location = new System.Drawing.Point(0, 74);
            this.panel_Temperature_Data.Margin = new System.Windows.Forms.Padding(0);
            this.panel_Temperature_Data.Name = "panel_Temperature_Data";
            this.panel_Temperature_Data.Size = new System.Drawing.Size(412, 166);
            this.panel_Temperature_Data.TabIndex = 0;
            // 
            // UserControlFactoryTestEnvironmentalSensors
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.tableLayoutPanel_Main);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "UserControlFactoryTestEnvironmentalSensors";
            this.Size = new System.Drawing.Size(1250, 574);
            this.Load += new System.EventHandler(this.UserControlFactoryTestEnvironmentalSensors_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_TemperatureAccuracy_PassFail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Temperature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_TemperatureStability_PassFail)).EndInit();
            this.tableLayoutPanel_Main.ResumeLayout(false);
            this.panel_PumpID.ResumeLayout(false);
            this.panel_PumpID.PerformLayout();
            this.groupBoxSide.ResumeLayout(false);
            this.groupBoxSide.PerformLayout();
            this.panel_BarometricPressure_Graph.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart_BarometricPressure)).EndInit();
            this.panel_Humidity_Graph.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart_Humidity)).EndInit();
            this.panel_Humidity_Data.ResumeLayout(false);
            this.panel_Humidity_Data.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_HumidityStability_PassFail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_HumidityAccuracy_PassFail)).EndInit();
            this.panel_BarometricPressure_Data.ResumeLayout(false);
            this.panel_BarometricPressure_Data.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_BarometricPressureStability_PassFail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_BarometricPressureAccuracy_PassFail)).EndInit();
            this.panel_Temperature_Graph.ResumeLayout(false);
            this.panel_Temperature_Data.ResumeLayout(false);
            this.panel_Temperature_Data.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox textBox_PumpID;
        private System.Windows.Forms.Label label_PumpID;
        private System.Windows.Forms.Label label_Temperature;
        private System.Windows.Forms.PictureBox pictureBox_TemperatureAccuracy_PassFail;
        private System.Windows.Forms.Label label_Temperature_PassFail;
        private System.Windows.Forms.Label label_TemperatureReading;
        private System.Windows.Forms.Label label_Temperature_Measured;
        private System.Windows.Forms.TextBox textBox_Temperature_Measured;
        private System.Windows.Forms.TextBox textBox_Temperature_Lab;
        private System.Windows.Forms.Timer timerUpdate;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_Temperature;
        private System.Windows.Forms.TextBox textBox_TemperatureStability;
        private System.Windows.Forms.Label label_TemperatureStability;
        private System.Windows.Forms.PictureBox pictureBox_TemperatureStability_PassFail;
        private System.Windows.Forms.Label label_RequiredTemperatureAccuracy;
        private System.Windows.Forms.Label label_RequiredTemperatureStability;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Main;
        private System.Windows.Forms.Panel panel_PumpID;
        private System.Windows.Forms.Panel panel_BarometricPressure_Graph;
        private System.Windows.Forms.Panel panel_Humidity_Graph;
        private System.Windows.Forms.Panel panel_Humidity_Data;
        private System.Windows.Forms.Panel panel_BarometricPressure_Data;
        private System.Windows.Forms.Panel panel_Temperature_Graph;
        private System.Windows.Forms.Panel panel_Temperature_Data;
        private System.Windows.Forms.Label label_Humidity;
        private System.Windows.Forms.Label label_BarometricPressure;
        private System.Windows.Forms.Label label_BarometricPressureAccuracy_PassCriterion;
        private System.Windows.Forms.TextBox textBox_BarometricPressure_Lab;
        private System.Windows.Forms.TextBox textBox_BarometricPressure_Measured;
        private System.Windows.Forms.Label label_BarometricPressure_Measured;
        private System.Windows.Forms.Label label_BarometricPressureReading;
        private System.Windows.Forms.Label label_BarometricPressure_PassFail;
        private System.Windows.Forms.PictureBox pictureBox_BarometricPressureAccuracy_PassFail;
        private System.Windows.Forms.Label label_BarometricPressureStability_PassCriterion;
        private System.Windows.Forms.PictureBox pictureBox_BarometricPressureStability_PassFail;
        private System.Windows.Forms.Label label_BarometricPressureStability;
        private System.Windows.Forms.TextBox textBox_BarometricPressureStability;
        private System.Windows.Forms.Label label_HumidityStability_PassCriterion;
        private System.Windows.Forms.PictureBox pictureBox_HumidityStability_PassFail;
        private System.Windows.Forms.Label label_HumidityAccuracy_PassCriterion;
        private System.Windows.Forms.Label label_Humidity_PassFail;
        private System.Windows.Forms.PictureBox pictureBox_HumidityAccuracy_PassFail;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_HumidityStability;
        private System.Windows.Forms.TextBox textBox_Humidity_Lab;
        private System.Windows.Forms.TextBox textBox_Humidity_Measured;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label_HumidityReading;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_BarometricPressure;
        private System.Windows.Forms.GroupBox groupBoxSide;
        private System.Windows.Forms.RadioButton radioButtonSideRight;
        private System.Windows.Forms.RadioButton radioButtonSideLeft;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_Humidity;
        private System.Windows.Forms.Button but_LED;
    }
}
