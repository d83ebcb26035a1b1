namespace Tympanometer
{
    partial class UC_FactoryTestPumpRange
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private unsafe Kw* m_kw;
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                unsafe
                {
                    if (m_kw != null)
                    {
                        Kw.NHMFree(m_kw);
                        m_kw = null;
                    }
                }
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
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
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.buttonRunHome = new System.Windows.Forms.Button();
            this.textBoxLeftHomeSteps = new System.Windows.Forms.TextBox();
            this.labelLeftSpareSteps = new System.Windows.Forms.Label();
            this.chartPumpPosition = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.timerUpdate = new System.Windows.Forms.Timer(this.components);
            this.textBoxRightHomeSteps = new System.Windows.Forms.TextBox();
            this.labelRightSpareSteps = new System.Windows.Forms.Label();
            this.textBoxRightEndSteps = new System.Windows.Forms.TextBox();
            this.textBoxLeftEndSteps = new System.Windows.Forms.TextBox();
            this.buttonRunEnd = new System.Windows.Forms.Button();
            this.buttonRunRange = new System.Windows.Forms.Button();
            this.textBoxLeftPumpRange = new System.Windows.Forms.TextBox();
            this.textBoxRightPumpRange = new System.Windows.Forms.TextBox();
            this.button_PumpStop = new System.Windows.Forms.Button();
            this.trackBar_PumpDesiredPos = new System.Windows.Forms.TrackBar();
            this.button_PumpMoveToDesiredPos = new System.Windows.Forms.Button();
            this.tableLayoutPanel_Main = new System.Windows.Forms.TableLayoutPanel();
            this.panel_Position = new System.Windows.Forms.Panel();
            this.button_FindEnd_Right = new System.Windows.Forms.Button();
            this.button_FindEnd_Left = new System.Windows.Forms.Button();
            this.button_FindHome_Right = new System.Windows.Forms.Button();
            this.button_FindHome_Left = new System.Windows.Forms.Button();
            this.label_Pos120 = new System.Windows.Forms.Label();
            this.label_Pos80 = new System.Windows.Forms.Label();
            this.label_Pos40 = new System.Windows.Forms.Label();
            this.label_Pos0 = new System.Windows.Forms.Label();
            this.label_currentPositionRight = new System.Windows.Forms.Label();
            this.label_CurrentPositionLeft = new System.Windows.Forms.Label();
            this.textBox_CurrentPositionRight = new System.Windows.Forms.TextBox();
            this.label_SpareSteps = new System.Windows.Forms.Label();
            this.textBox_CurrentPositionLeft = new System.Windows.Forms.TextBox();
            this.label_RightEndSteps_PassCriterion = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label_RightPumpRange_PassCriterion = new System.Windows.Forms.Label();
            this.label_RightHomeSteps_PassCriterion = new System.Windows.Forms.Label();
            this.pictureBox_RightEndSteps_PassFail = new System.Windows.Forms.PictureBox();
            this.pictureBox_RightPumpRange_PassFail = new System.Windows.Forms.PictureBox();
            this.pictureBox_RightHomeSteps_PassFail = new System.Windows.Forms.PictureBox();
            this.label_LeftEndSteps_PassCriterion = new System.Windows.Forms.Label();
            this.label_LeftHomeSteps_PassCriterion = new System.Windows.Forms.Label();
            this.pictureBox_LeftEndSteps_PassFail = new System.Windows.Forms.PictureBox();
            this.pictureBox_LeftHomeSteps_PassFail = new System.Windows.Forms.PictureBox();
            this.label_LeftPumpRange_PassCriterion = new System.Windows.Forms.Label();
            this.pictureBox_LeftPumpRange_PassFail = new System.Windows.Forms.PictureBox();
            this.panel_Position_Graph = new System.Windows.Forms.Panel();
            this.button_Play = new System.Windows.Forms.Button();
            this.button_Pause = new System.Windows.Forms.Button();
            this.panel_Noise = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxRightCount = new System.Windows.Forms.TextBox();
            this.textBoxLeftToggleCount = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.numericUpDownMaxPos = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownMinPos = new System.Windows.Forms.NumericUpDown();
            this.buttonStopPositionToggle = new System.Windows.Forms.Button();
            this.buttonStartPositionToggle = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labelRightCnt = new System.Windows.Forms.Label();
            this.labelLeftCnt = new System.Windows.Forms.Label();
            this.textBoxRightLoopCnt = new System.Windows.Forms.TextBox();
            this.textBoxLeftLoopCnt = new System.Windows.Forms.TextBox();
            this.buttonStopTympLoop = new System.Windows.Forms.Button();
            this.buttonStartTympLoop = new System.Windows.Forms.Button();
            this.timerLoopTympPump = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.chartPumpPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_PumpDesiredPos)).BeginInit();
            this.tableLayoutPanel_Main.SuspendLayout();
            this.panel_Position.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_RightEndSteps_PassFail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_RightPumpRange_PassFail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_RightHomeSteps_PassFail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LeftEndSteps_PassFail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LeftHomeSteps_PassFail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LeftPumpRange_PassFail)).BeginInit();
            this.panel_Position_Graph.SuspendLayout();
            this.panel_Noise.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxPos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMinPos)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonRunHome
            // 
            this.buttonRunHome.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonRunHome.Location = new System.Drawing.Point(13, 79);
            this.buttonRunHome.Name = "buttonRunHome";
            this.buttonRunHome.Size = new System.Drawing.Size(75, 23);
            this.buttonRunHome.TabIndex = 0;
            this.buttonRunHome.Text = "Run Home Test";
            this.buttonRunHome.UseVisualStyleBackColor = true;
            this.buttonRunHome.Click += new System.EventHandler(this.OnButtonClickRunHomeTest);
            // 
            // textBoxLeftHomeSteps
            // 
            this.textBoxLeftHomeSteps.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.textBoxLeftHomeSteps.Location = new System.Drawing.Point(118, 82);
            this.textBoxLeftHomeSteps.Name = "textBoxLeftHomeSteps";
            this.textBoxLeftHomeSteps.ReadOnly = true;
            this.textBoxLeftHomeSteps.Size = new System.Drawing.Size(76, 20);
            this.textBoxLeftHomeSteps.TabIndex = 1;
            // 
            // labelLeftSpareSteps
            // 
            this.labelLeftSpareSteps.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.labelLeftSpareSteps.AutoSize = true;
            this.labelLeftSpareSteps.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLeftSpareSteps.Location = new System.Drawing.Point(178, 50);
            this.labelLeftSpareSteps.Name = "labelLeftSpareSteps";
            this.labelLeftSpareSteps.Size = new System.Drawing.Size(32, 17);
            this.labelLeftSpareSteps.TabIndex = 2;
            this.labelLeftSpareSteps.Text = "Left";
            // 
            // chartPumpPosition
            // 
            chartArea2.AxisX.Interval = 1D;
            chartArea2.AxisX.Maximum = 6D;
            chartArea2.AxisX.Minimum = 0D;
            chartArea2.AxisX.Title = "Time [s]";
            chartArea2.AxisY.Interval = 10D;
            chartArea2.AxisY.MajorGrid.Interval = 20D;
            chartArea2.AxisY.MajorTickMark.Interval = 20D;
            chartArea2.AxisY.Maximum = 155D;
            chartArea2.AxisY.Minimum = -20D;
            chartArea2.AxisY.MinorGrid.Enabled = true;
            chartArea2.AxisY.MinorGrid.Interval = 2D;
            chartArea2.AxisY.MinorGrid.LineColor = System.Drawing.Color.LightGray;
            chartArea2.AxisY.MinorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea2.AxisY.MinorTickMark.Interval = 5D;
            chartArea2.AxisY.Title = "Position [Steps]";
            chartArea2.Name = "ChartArea_PumpPosition";
            this.chartPumpPosition.ChartAreas.Add(chartArea2);
            this.chartPumpPosition.Dock = System.Windows.Forms.DockStyle.Fill;
            legend2.DockedToChartArea = "ChartArea_PumpPosition";
            legend2.Name = "Legend1";
            this.chartPumpPosition.Legends.Add(legend2);
            this.chartPumpPosition.Location = new System.Drawing.Point(0, 0);
            this.chartPumpPosition.Name = "chartPumpPosition";
            series3.ChartArea = "ChartArea_PumpPosition";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series3.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            series3.Legend = "Legend1";
            series3.Name = "Left Pump Position";
            series4.ChartArea = "ChartArea_PumpPosition";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series4.Color = System.Drawing.Color.Red;
            series4.Legend = "Legend1";
            series4.Name = "Right Pump Position";
            this.chartPumpPosition.Series.Add(series3);
            this.chartPumpPosition.Series.Add(series4);
            this.chartPumpPosition.Size = new System.Drawing.Size(682, 584);
            this.chartPumpPosition.TabIndex = 3;
            this.chartPumpPosition.Text = "chart1";
            // 
            // timerUpdate
            // 
            this.timerUpdate.Enabled = true;
            this.timerUpdate.Tick += new System.EventHandler(this.OnTimerTickUpdate);
            // 
            // textBoxRightHomeSteps
            // 
            this.textBoxRightHomeSteps.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.textBoxRightHomeSteps.Location = new System.Drawing.Point(326, 85);
            this.textBoxRightHomeSteps.Name = "textBoxRightHomeSteps";
            this.textBoxRightHomeSteps.ReadOnly = true;
            this.textBoxRightHomeSteps.Size = new System.Drawing.Size(76, 20);
            this.textBoxRightHomeSteps.TabIndex = 4;
            // 
            // labelRightSpareSteps
            // 
            this.labelRightSpareSteps.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.labelRightSpareSteps.AutoSize = true;
            this.labelRightSpareSteps.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRightSpareSteps.Location = new System.Drawing.Point(376, 50);
            this.labelRightSpareSteps.Name = "labelRightSpareSteps";
            this.labelRightSpareSteps.Size = new System.Drawing.Size(41, 17);
            this.labelRightSpareSteps.TabIndex = 5;
            this.labelRightSpareSteps.Text = "Right";
            // 
            // textBoxRightEndSteps
            // 
            this.textBoxRightEndSteps.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.textBoxRightEndSteps.Location = new System.Drawing.Point(326, 157);
            this.textBoxRightEndSteps.Name = "textBoxRightEndSteps";
            this.textBoxRightEndSteps.ReadOnly = true;
            this.textBoxRightEndSteps.Size = new System.Drawing.Size(76, 20);
            this.textBoxRightEndSteps.TabIndex = 8;
            // 
            // textBoxLeftEndSteps
            // 
            this.textBoxLeftEndSteps.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.textBoxLeftEndSteps.Location = new System.Drawing.Point(118, 160);
            this.textBoxLeftEndSteps.Name = "textBoxLeftEndSteps";
            this.textBoxLeftEndSteps.ReadOnly = true;
            this.textBoxLeftEndSteps.Size = new System.Drawing.Size(76, 20);
            this.textBoxLeftEndSteps.TabIndex = 6;
            // 
            // buttonRunEnd
            // 
            this.buttonRunEnd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonRunEnd.Location = new System.Drawing.Point(13, 157);
            this.buttonRunEnd.Name = "buttonRunEnd";
            this.buttonRunEnd.Size = new System.Drawing.Size(75, 23);
            this.buttonRunEnd.TabIndex = 10;
            this.buttonRunEnd.Text = "Run End";
            this.buttonRunEnd.UseVisualStyleBackColor = true;
            this.buttonRunEnd.Click += new System.EventHandler(this.OnButtonClickRunEndTest);
            // 
            // buttonRunRange
            // 
            this.buttonRunRange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonRunRange.Location = new System.Drawing.Point(13, 119);
            this.buttonRunRange.Name = "buttonRunRange";
            this.buttonRunRange.Size = new System.Drawing.Size(75, 23);
            this.buttonRunRange.TabIndex = 11;
            this.buttonRunRange.Text = "Run Range";
            this.buttonRunRange.UseVisualStyleBackColor = true;
            this.buttonRunRange.Click += new System.EventHandler(this.OnButtonClickRunRangeTest);
            // 
            // textBoxLeftPumpRange
            // 
            this.textBoxLeftPumpRange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.textBoxLeftPumpRange.Location = new System.Drawing.Point(118, 121);
            this.textBoxLeftPumpRange.Name = "textBoxLeftPumpRange";
            this.textBoxLeftPumpRange.ReadOnly = true;
            this.textBoxLeftPumpRange.Size = new System.Drawing.Size(76, 20);
            this.textBoxLeftPumpRange.TabIndex = 12;
            // 
            // textBoxRightPumpRange
            // 
            this.textBoxRightPumpRange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.textBoxRightPumpRange.Location = new System.Drawing.Point(325, 122);
            this.textBoxRightPumpRange.Name = "textBoxRightPumpRange";
            this.textBoxRightPumpRange.ReadOnly = true;
            this.textBoxRightPumpRange.Size = new System.Drawing.Size(76, 20);
            this.textBoxRightPumpRange.TabIndex = 14;
            // 
            // button_PumpStop
            // 
            this.button_PumpStop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.button_PumpStop.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_PumpStop.Location = new System.Drawing.Point(211, 275);
            this.button_PumpStop.Name = "button_PumpStop";
            this.button_PumpStop.Size = new System.Drawing.Size(57, 23);
            this.button_PumpStop.TabIndex = 530;
            this.button_PumpStop.Text = "Stop Pump";
            this.button_PumpStop.UseVisualStyleBackColor = true;
            this.button_PumpStop.Click += new System.EventHandler(this.button_PumpStop_Click);
            // 
            // trackBar_PumpDesiredPos
            // 
            this.trackBar_PumpDesiredPos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.trackBar_PumpDesiredPos.AutoSize = false;
            this.trackBar_PumpDesiredPos.BackColor = System.Drawing.SystemColors.Window;
            this.trackBar_PumpDesiredPos.Location = new System.Drawing.Point(13, 253);
            this.trackBar_PumpDesiredPos.Margin = new System.Windows.Forms.Padding(0);
            this.trackBar_PumpDesiredPos.Maximum = 120;
            this.trackBar_PumpDesiredPos.Name = "trackBar_PumpDesiredPos";
            this.trackBar_PumpDesiredPos.Size = new System.Drawing.Size(190, 31);
            this.trackBar_PumpDesiredPos.TabIndex = 537;
            this.trackBar_PumpDesiredPos.TickFrequency = 20;
            // 
            // button_PumpMoveToDesiredPos
            // 
            this.button_PumpMoveToDesiredPos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.button_PumpMoveToDesiredPos.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_PumpMoveToDesiredPos.Location = new System.Drawing.Point(210, 246);
            this.button_PumpMoveToDesiredPos.Name = "button_PumpMoveToDesiredPos";
            this.button_PumpMoveToDesiredPos.Size = new System.Drawing.Size(58, 23);
            this.button_PumpMoveToDesiredPos.TabIndex = 539;
            this.button_PumpMoveToDesiredPos.Text = "Move Pump";
            this.button_PumpMoveToDesiredPos.UseVisualStyleBackColor = true;
            this.button_PumpMoveToDesiredPos.Click += new System.EventHandler(this.button_PumpMoveToDesiredPos_Click);
            // 
            // tableLayoutPanel_Main
            // 
            this.tableLayoutPanel_Main.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutPanel_Main.ColumnCount = 2;
            this.tableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 525F));
            this.tableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Main.Controls.Add(this.panel_Position, 0, 0);
            this.tableLayoutPanel_Main.Controls.Add(this.panel_Position_Graph, 1, 0);
            this.tableLayoutPanel_Main.Controls.Add(this.panel_Noise, 0, 1);
            this.tableLayoutPanel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Main.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_Main.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel_Main.Name = "tableLayoutPanel_Main";
            this.tableLayoutPanel_Main.RowCount = 3;
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel_Main.Size = new System.Drawing.Size(1207, 584);
            this.tableLayoutPanel_Main.TabIndex = 884;
            // 
            // panel_Position
            // 
            this.panel_Position.Controls.Add(this.button_FindEnd_Right);
            this.panel_Position.Controls.Add(this.button_FindEnd_Left);
            this.panel_Position.Controls.Add(this.button_FindHome_Right);
            this.panel_Position.Controls.Add(this.button_FindHome_Left);
            this.panel_Position.Controls.Add(this.label_Pos120);
            this.panel_Position.Controls.Add(this.label_Pos80);
            this.panel_Position.Controls.Add(this.label_Pos40);
            this.panel_Position.Controls.Add(this.label_Pos0);
            this.panel_Position.Controls.Add(this.label_currentPositionRight);
            this.panel_Position.Controls.Add(this.label_CurrentPositionLeft);
            this.panel_Position.Controls.Add(this.textBox_CurrentPositionRight);
            this.panel_Position.Controls.Add(this.label_SpareSteps);
            this.panel_Position.Controls.Add(this.textBox_CurrentPositionLeft);
            this.panel_Position.Controls.Add(this.button_PumpStop);
            this.panel_Position.Controls.Add(this.label_RightEndSteps_PassCriterion);
            this.panel_Position.Controls.Add(this.label2);
            this.panel_Position.Controls.Add(this.label_RightPumpRange_PassCriterion);
            this.panel_Position.Controls.Add(this.label_RightHomeSteps_PassCriterion);
            this.panel_Position.Controls.Add(this.trackBar_PumpDesiredPos);
            this.panel_Position.Controls.Add(this.pictureBox_RightEndSteps_PassFail);
            this.panel_Position.Controls.Add(this.button_PumpMoveToDesiredPos);
            this.panel_Position.Controls.Add(this.pictureBox_RightPumpRange_PassFail);
            this.panel_Position.Controls.Add(this.pictureBox_RightHomeSteps_PassFail);
            this.panel_Position.Controls.Add(this.label_LeftEndSteps_PassCriterion);
            this.panel_Position.Controls.Add(this.label_LeftHomeSteps_PassCriterion);
            this.panel_Position.Controls.Add(this.pictureBox_LeftEndSteps_PassFail);
            this.panel_Position.Controls.Add(this.pictureBox_LeftHomeSteps_PassFail);
            this.panel_Position.Controls.Add(this.label_LeftPumpRange_PassCriterion);
            this.panel_Position.Controls.Add(this.buttonRunHome);
            this.panel_Position.Controls.Add(this.textBoxLeftHomeSteps);
            this.panel_Position.Controls.Add(this.pictureBox_LeftPumpRange_PassFail);
            this.panel_Position.Controls.Add(this.labelLeftSpareSteps);
            this.panel_Position.Controls.Add(this.textBoxLeftPumpRange);
            this.panel_Position.Controls.Add(this.textBoxRightHomeSteps);
            this.panel_Position.Controls.Add(this.buttonRunRange);
            this.panel_Position.Controls.Add(this.labelRightSpareSteps);
            this.panel_Position.Controls.Add(this.textBoxRightPumpRange);
            this.panel_Position.Controls.Add(this.buttonRunEnd);
            this.panel_Position.Controls.Add(this.textBoxLeftEndSteps);
            this.panel_Position.Controls.Add(this.textBoxRightEndSteps);
            this.panel_Position.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Position.Location = new System.Drawing.Point(0, 0);
            this.panel_Position.Margin = new System.Windows.Forms.Padding(0);
            this.panel_Position.Name = "panel_Position";
            this.panel_Position.Size = new System.Drawing.Size(525, 350);
            this.panel_Position.TabIndex = 11;
            // 
            // button_FindEnd_Right
            // 
            this.button_FindEnd_Right.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.button_FindEnd_Right.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_FindEnd_Right.Location = new System.Drawing.Point(470, 275);
            this.button_FindEnd_Right.Name = "button_FindEnd_Right";
            this.button_FindEnd_Right.Size = new System.Drawing.Size(46, 23);
            this.button_FindEnd_Right.TabIndex = 923;
            this.button_FindEnd_Right.Text = "End (R)";
            this.button_FindEnd_Right.UseVisualStyleBackColor = true;
            this.button_FindEnd_Right.Click += new System.EventHandler(this.button_FindEnd_Right_Click);
            // 
            // button_FindEnd_Left
            // 
            this.button_FindEnd_Left.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.button_FindEnd_Left.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_FindEnd_Left.Location = new System.Drawing.Point(470, 246);
            this.button_FindEnd_Left.Name = "button_FindEnd_Left";
            this.button_FindEnd_Left.Size = new System.Drawing.Size(46, 23);
            this.button_FindEnd_Left.TabIndex = 922;
            this.button_FindEnd_Left.Text = "End (L)";
            this.button_FindEnd_Left.UseVisualStyleBackColor = true;
            this.button_FindEnd_Left.Click += new System.EventHandler(this.button_FindEnd_Left_Click);
            // 
            // button_FindHome_Right
            // 
            this.button_FindHome_Right.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.button_FindHome_Right.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_FindHome_Right.Location = new System.Drawing.Point(418, 275);
            this.button_FindHome_Right.Name = "button_FindHome_Right";
            this.button_FindHome_Right.Size = new System.Drawing.Size(46, 23);
            this.button_FindHome_Right.TabIndex = 921;
            this.button_FindHome_Right.Text = "Home (R)";
            this.button_FindHome_Right.UseVisualStyleBackColor = true;
            this.button_FindHome_Right.Click += new System.EventHandler(this.button_FindHome_Right_Click);
            // 
            // button_FindHome_Left
            // 
            this.button_FindHome_Left.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.button_FindHome_Left.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_FindHome_Left.Location = new System.Drawing.Point(418, 246);
            this.button_FindHome_Left.Name = "button_FindHome_Left";
            this.button_FindHome_Left.Size = new System.Drawing.Size(46, 23);
            this.button_FindHome_Left.TabIndex = 920;
            this.button_FindHome_Left.Text = "Home (L)";
            this.button_FindHome_Left.UseVisualStyleBackColor = true;
            this.button_FindHome_Left.Click += new System.EventHandler(this.button_FindHome_Left_Click);
            // 
            // label_Pos120
            // 
            this.label_Pos120.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.label_Pos120.AutoSize = true;
            this.label_Pos120.Location = new System.Drawing.Point(177, 280);
            this.label_Pos120.Name = "label_Pos120";
            this.label_Pos120.Size = new System.Drawing.Size(25, 13);
            this.label_Pos120.TabIndex = 919;
            this.label_Pos120.Text = "120";
            this.label_Pos120.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Pos80
            // 
            this.label_Pos80.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.label_Pos80.AutoSize = true;
            this.label_Pos80.Location = new System.Drawing.Point(126, 280);
            this.label_Pos80.Name = "label_Pos80";
            this.label_Pos80.Size = new System.Drawing.Size(19, 13);
            this.label_Pos80.TabIndex = 918;
            this.label_Pos80.Text = "80";
            this.label_Pos80.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Pos40
            // 
            this.label_Pos40.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.label_Pos40.AutoSize = true;
            this.label_Pos40.Location = new System.Drawing.Point(71, 280);
            this.label_Pos40.Name = "label_Pos40";
            this.label_Pos40.Size = new System.Drawing.Size(19, 13);
            this.label_Pos40.TabIndex = 917;
            this.label_Pos40.Text = "40";
            this.label_Pos40.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Pos0
            // 
            this.label_Pos0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.label_Pos0.AutoSize = true;
            this.label_Pos0.Location = new System.Drawing.Point(21, 280);
            this.label_Pos0.Name = "label_Pos0";
            this.label_Pos0.Size = new System.Drawing.Size(13, 13);
            this.label_Pos0.TabIndex = 916;
            this.label_Pos0.Text = "0";
            this.label_Pos0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_currentPositionRight
            // 
            this.label_currentPositionRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.label_currentPositionRight.AutoSize = true;
            this.label_currentPositionRight.Location = new System.Drawing.Point(281, 280);
            this.label_currentPositionRight.Name = "label_currentPositionRight";
            this.label_currentPositionRight.Size = new System.Drawing.Size(70, 13);
            this.label_currentPositionRight.TabIndex = 915;
            this.label_currentPositionRight.Text = "Position right:";
            this.label_currentPositionRight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_CurrentPositionLeft
            // 
            this.label_CurrentPositionLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.label_CurrentPositionLeft.AutoSize = true;
            this.label_CurrentPositionLeft.Location = new System.Drawing.Point(281, 251);
            this.label_CurrentPositionLeft.Name = "label_CurrentPositionLeft";
            this.label_CurrentPositionLeft.Size = new System.Drawing.Size(64, 13);
            this.label_CurrentPositionLeft.TabIndex = 914;
            this.label_CurrentPositionLeft.Text = "Position left:";
            this.label_CurrentPositionLeft.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_CurrentPositionRight
            // 
            this.textBox_CurrentPositionRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.textBox_CurrentPositionRight.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_CurrentPositionRight.Location = new System.Drawing.Point(358, 278);
            this.textBox_CurrentPositionRight.Name = "textBox_CurrentPositionRight";
            this.textBox_CurrentPositionRight.ReadOnly = true;
            this.textBox_CurrentPositionRight.Size = new System.Drawing.Size(38, 20);
            this.textBox_CurrentPositionRight.TabIndex = 54;
            // 
            // label_SpareSteps
            // 
            this.label_SpareSteps.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.label_SpareSteps.AutoSize = true;
            this.label_SpareSteps.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_SpareSteps.Location = new System.Drawing.Point(9, 19);
            this.label_SpareSteps.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
            this.label_SpareSteps.Name = "label_SpareSteps";
            this.label_SpareSteps.Size = new System.Drawing.Size(181, 20);
            this.label_SpareSteps.TabIndex = 895;
            this.label_SpareSteps.Text = "Spare Steps and Range";
            // 
            // textBox_CurrentPositionLeft
            // 
            this.textBox_CurrentPositionLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.textBox_CurrentPositionLeft.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_CurrentPositionLeft.Location = new System.Drawing.Point(358, 249);
            this.textBox_CurrentPositionLeft.Name = "textBox_CurrentPositionLeft";
            this.textBox_CurrentPositionLeft.ReadOnly = true;
            this.textBox_CurrentPositionLeft.Size = new System.Drawing.Size(38, 20);
            this.textBox_CurrentPositionLeft.TabIndex = 53;
            // 
            // label_RightEndSteps_PassCriterion
            // 
            this.label_RightEndSteps_PassCriterion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.label_RightEndSteps_PassCriterion.AutoSize = true;
            this.label_RightEndSteps_PassCriterion.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_RightEndSteps_PassCriterion.Location = new System.Drawing.Point(448, 161);
            this.label_RightEndSteps_PassCriterion.Name = "label_RightEndSteps_PassCriterion";
            this.label_RightEndSteps_PassCriterion.Size = new System.Drawing.Size(51, 9);
            this.label_RightEndSteps_PassCriterion.TabIndex = 894;
            this.label_RightEndSteps_PassCriterion.Text = "pass criterion";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(9, 227);
            this.label2.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(116, 20);
            this.label2.TabIndex = 8;
            this.label2.Text = "Manual Control";
            // 
            // label_RightPumpRange_PassCriterion
            // 
            this.label_RightPumpRange_PassCriterion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.label_RightPumpRange_PassCriterion.AutoSize = true;
            this.label_RightPumpRange_PassCriterion.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_RightPumpRange_PassCriterion.Location = new System.Drawing.Point(447, 125);
            this.label_RightPumpRange_PassCriterion.Name = "label_RightPumpRange_PassCriterion";
            this.label_RightPumpRange_PassCriterion.Size = new System.Drawing.Size(51, 9);
            this.label_RightPumpRange_PassCriterion.TabIndex = 893;
            this.label_RightPumpRange_PassCriterion.Text = "pass criterion";
            // 
            // label_RightHomeSteps_PassCriterion
            // 
            this.label_RightHomeSteps_PassCriterion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.label_RightHomeSteps_PassCriterion.AutoSize = true;
            this.label_RightHomeSteps_PassCriterion.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_RightHomeSteps_PassCriterion.Location = new System.Drawing.Point(446, 87);
            this.label_RightHomeSteps_PassCriterion.Name = "label_RightHomeSteps_PassCriterion";
            this.label_RightHomeSteps_PassCriterion.Size = new System.Drawing.Size(51, 9);
            this.label_RightHomeSteps_PassCriterion.TabIndex = 892;
            this.label_RightHomeSteps_PassCriterion.Text = "pass criterion";
            // 
            // pictureBox_RightEndSteps_PassFail
            // 
            this.pictureBox_RightEndSteps_PassFail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBox_RightEndSteps_PassFail.Location = new System.Drawing.Point(418, 154);
            this.pictureBox_RightEndSteps_PassFail.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox_RightEndSteps_PassFail.Name = "pictureBox_RightEndSteps_PassFail";
            this.pictureBox_RightEndSteps_PassFail.Size = new System.Drawing.Size(22, 24);
            this.pictureBox_RightEndSteps_PassFail.TabIndex = 890;
            this.pictureBox_RightEndSteps_PassFail.TabStop = false;
            // 
            // pictureBox_RightPumpRange_PassFail
            // 
            this.pictureBox_RightPumpRange_PassFail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBox_RightPumpRange_PassFail.Location = new System.Drawing.Point(418, 118);
            this.pictureBox_RightPumpRange_PassFail.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox_RightPumpRange_PassFail.Name = "pictureBox_RightPumpRange_PassFail";
            this.pictureBox_RightPumpRange_PassFail.Size = new System.Drawing.Size(22, 24);
            this.pictureBox_RightPumpRange_PassFail.TabIndex = 891;
            this.pictureBox_RightPumpRange_PassFail.TabStop = false;
            // 
            // pictureBox_RightHomeSteps_PassFail
            // 
            this.pictureBox_RightHomeSteps_PassFail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBox_RightHomeSteps_PassFail.Location = new System.Drawing.Point(418, 80);
            this.pictureBox_RightHomeSteps_PassFail.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox_RightHomeSteps_PassFail.Name = "pictureBox_RightHomeSteps_PassFail";
            this.pictureBox_RightHomeSteps_PassFail.Size = new System.Drawing.Size(22, 24);
            this.pictureBox_RightHomeSteps_PassFail.TabIndex = 889;
            this.pictureBox_RightHomeSteps_PassFail.TabStop = false;
            // 
            // label_LeftEndSteps_PassCriterion
            // 
            this.label_LeftEndSteps_PassCriterion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.label_LeftEndSteps_PassCriterion.AutoSize = true;
            this.label_LeftEndSteps_PassCriterion.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_LeftEndSteps_PassCriterion.Location = new System.Drawing.Point(240, 161);
            this.label_LeftEndSteps_PassCriterion.Name = "label_LeftEndSteps_PassCriterion";
            this.label_LeftEndSteps_PassCriterion.Size = new System.Drawing.Size(51, 9);
            this.label_LeftEndSteps_PassCriterion.TabIndex = 887;
            this.label_LeftEndSteps_PassCriterion.Text = "pass criterion";
            // 
            // label_LeftHomeSteps_PassCriterion
            // 
            this.label_LeftHomeSteps_PassCriterion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.label_LeftHomeSteps_PassCriterion.AutoSize = true;
            this.label_LeftHomeSteps_PassCriterion.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_LeftHomeSteps_PassCriterion.Location = new System.Drawing.Point(238, 85);
            this.label_LeftHomeSteps_PassCriterion.Name = "label_LeftHomeSteps_PassCriterion";
            this.label_LeftHomeSteps_PassCriterion.Size = new System.Drawing.Size(51, 9);
            this.label_LeftHomeSteps_PassCriterion.TabIndex = 885;
            this.label_LeftHomeSteps_PassCriterion.Text = "pass criterion";
            // 
            // pictureBox_LeftEndSteps_PassFail
            // 
            this.pictureBox_LeftEndSteps_PassFail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBox_LeftEndSteps_PassFail.Location = new System.Drawing.Point(211, 153);
            this.pictureBox_LeftEndSteps_PassFail.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox_LeftEndSteps_PassFail.Name = "pictureBox_LeftEndSteps_PassFail";
            this.pictureBox_LeftEndSteps_PassFail.Size = new System.Drawing.Size(22, 24);
            this.pictureBox_LeftEndSteps_PassFail.TabIndex = 883;
            this.pictureBox_LeftEndSteps_PassFail.TabStop = false;
            // 
            // pictureBox_LeftHomeSteps_PassFail
            // 
            this.pictureBox_LeftHomeSteps_PassFail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBox_LeftHomeSteps_PassFail.Location = new System.Drawing.Point(211, 78);
            this.pictureBox_LeftHomeSteps_PassFail.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox_LeftHomeSteps_PassFail.Name = "pictureBox_LeftHomeSteps_PassFail";
            this.pictureBox_LeftHomeSteps_PassFail.Size = new System.Drawing.Size(22, 24);
            this.pictureBox_LeftHomeSteps_PassFail.TabIndex = 882;
            this.pictureBox_LeftHomeSteps_PassFail.TabStop = false;
            // 
            // label_LeftPumpRange_PassCriterion
            // 
            this.label_LeftPumpRange_PassCriterion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.label_LeftPumpRange_PassCriterion.AutoSize = true;
            this.label_LeftPumpRange_PassCriterion.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_LeftPumpRange_PassCriterion.Location = new System.Drawing.Point(239, 124);
            this.label_LeftPumpRange_PassCriterion.Name = "label_LeftPumpRange_PassCriterion";
            this.label_LeftPumpRange_PassCriterion.Size = new System.Drawing.Size(51, 9);
            this.label_LeftPumpRange_PassCriterion.TabIndex = 886;
            this.label_LeftPumpRange_PassCriterion.Text = "pass criterion";
            // 
            // pictureBox_LeftPumpRange_PassFail
            // 
            this.pictureBox_LeftPumpRange_PassFail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBox_LeftPumpRange_PassFail.Location = new System.Drawing.Point(210, 117);
            this.pictureBox_LeftPumpRange_PassFail.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox_LeftPumpRange_PassFail.Name = "pictureBox_LeftPumpRange_PassFail";
            this.pictureBox_LeftPumpRange_PassFail.Size = new System.Drawing.Size(22, 24);
            this.pictureBox_LeftPumpRange_PassFail.TabIndex = 884;
            this.pictureBox_LeftPumpRange_PassFail.TabStop = false;
            // 
            // panel_Position_Graph
            // 
            this.panel_Position_Graph.Controls.Add(this.button_Play);
            this.panel_Position_Graph.Controls.Add(this.button_Pause);
            this.panel_Position_Graph.Controls.Add(this.chartPumpPosition);
            this.panel_Position_Graph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Position_Graph.Location = new System.Drawing.Point(525, 0);
            this.panel_Position_Graph.Margin = new System.Windows.Forms.Padding(0);
            this.panel_Position_Graph.Name = "panel_Position_Graph";
            this.tableLayoutPanel_Main.SetRowSpan(this.panel_Position_Graph, 3);
            this.panel_Position_Graph.Size = new System.Drawing.Size(682, 584);
            this.panel_Position_Graph.TabIndex = 3;
            // 
            // button_Play
            // 
            this.button_Play.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Play.Location = new System.Drawing.Point(83, 559);
            this.button_Play.Name = "button_Play";
            this.button_Play.Size = new System.Drawing.Size(74, 23);
            this.button_Play.TabIndex = 917;
            this.button_Play.Text = "Play";
            this.button_Play.UseVisualStyleBackColor = true;
            this.button_Play.Click += new System.EventHandler(this.button_Play_Click);
            // 
            // button_Pause
            // 
            this.button_Pause.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Pause.Location = new System.Drawing.Point(3, 558);
            this.button_Pause.Name = "button_Pause";
            this.button_Pause.Size = new System.Drawing.Size(74, 23);
            this.button_Pause.TabIndex = 916;
            this.button_Pause.Text = "Pause";
            this.button_Pause.UseVisualStyleBackColor = true;
            this.button_Pause.Click += new System.EventHandler(this.button_Pause_Click);
            // 
            // panel_Noise
            // 
            this.panel_Noise.Controls.Add(this.label6);
            this.panel_Noise.Controls.Add(this.label7);
            this.panel_Noise.Controls.Add(this.textBoxRightCount);
            this.panel_Noise.Controls.Add(this.textBoxLeftToggleCount);
            this.panel_Noise.Controls.Add(this.label5);
            this.panel_Noise.Controls.Add(this.label4);
            this.panel_Noise.Controls.Add(this.numericUpDownMaxPos);
            this.panel_Noise.Controls.Add(this.numericUpDownMinPos);
            this.panel_Noise.Controls.Add(this.buttonStopPositionToggle);
            this.panel_Noise.Controls.Add(this.buttonStartPositionToggle);
            this.panel_Noise.Controls.Add(this.label3);
            this.panel_Noise.Controls.Add(this.label1);
            this.panel_Noise.Controls.Add(this.labelRightCnt);
            this.panel_Noise.Controls.Add(this.labelLeftCnt);
            this.panel_Noise.Controls.Add(this.textBoxRightLoopCnt);
            this.panel_Noise.Controls.Add(this.textBoxLeftLoopCnt);
            this.panel_Noise.Controls.Add(this.buttonStopTympLoop);
            this.panel_Noise.Controls.Add(this.buttonStartTympLoop);
            this.panel_Noise.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Noise.Location = new System.Drawing.Point(0, 350);
            this.panel_Noise.Margin = new System.Windows.Forms.Padding(0);
            this.panel_Noise.Name = "panel_Noise";
            this.tableLayoutPanel_Main.SetRowSpan(this.panel_Noise, 2);
            this.panel_Noise.Size = new System.Drawing.Size(525, 234);
            this.panel_Noise.TabIndex = 2;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(375, 176);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 13);
            this.label6.TabIndex = 959;
            this.label6.Text = "Right Count";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(294, 176);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 13);
            this.label7.TabIndex = 958;
            this.label7.Text = "Left Count";
            // 
            // textBoxRightCount
            // 
            this.textBoxRightCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.textBoxRightCount.Location = new System.Drawing.Point(378, 194);
            this.textBoxRightCount.Name = "textBoxRightCount";
            this.textBoxRightCount.ReadOnly = true;
            this.textBoxRightCount.Size = new System.Drawing.Size(61, 20);
            this.textBoxRightCount.TabIndex = 957;
            this.textBoxRightCount.Text = "0";
            // 
            // textBoxLeftToggleCount
            // 
            this.textBoxLeftToggleCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.textBoxLeftToggleCount.Location = new System.Drawing.Point(297, 194);
            this.textBoxLeftToggleCount.Name = "textBoxLeftToggleCount";
            this.textBoxLeftToggleCount.ReadOnly = true;
            this.textBoxLeftToggleCount.Size = new System.Drawing.Size(61, 20);
            this.textBoxLeftToggleCount.TabIndex = 956;
            this.textBoxLeftToggleCount.Text = "0";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(237, 178);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(48, 13);
            this.label5.TabIndex = 955;
            this.label5.Text = "Max Pos";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(156, 178);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(45, 13);
            this.label4.TabIndex = 954;
            this.label4.Text = "Min Pos";
            // 
            // numericUpDownMaxPos
            // 
            this.numericUpDownMaxPos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.numericUpDownMaxPos.Location = new System.Drawing.Point(240, 195);
            this.numericUpDownMaxPos.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.numericUpDownMaxPos.Name = "numericUpDownMaxPos";
            this.numericUpDownMaxPos.Size = new System.Drawing.Size(45, 20);
            this.numericUpDownMaxPos.TabIndex = 953;
            this.numericUpDownMaxPos.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
            // 
            // numericUpDownMinPos
            // 
            this.numericUpDownMinPos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.numericUpDownMinPos.Location = new System.Drawing.Point(159, 195);
            this.numericUpDownMinPos.Name = "numericUpDownMinPos";
            this.numericUpDownMinPos.Size = new System.Drawing.Size(47, 20);
            this.numericUpDownMinPos.TabIndex = 952;
            this.numericUpDownMinPos.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // buttonStopPositionToggle
            // 
            this.buttonStopPositionToggle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonStopPositionToggle.Location = new System.Drawing.Point(74, 192);
            this.buttonStopPositionToggle.Name = "buttonStopPositionToggle";
            this.buttonStopPositionToggle.Size = new System.Drawing.Size(39, 23);
            this.buttonStopPositionToggle.TabIndex = 951;
            this.buttonStopPositionToggle.Text = "Stop";
            this.buttonStopPositionToggle.UseVisualStyleBackColor = true;
            this.buttonStopPositionToggle.Click += new System.EventHandler(this.OnButtonStopPosToggleClick);
            // 
            // buttonStartPositionToggle
            // 
            this.buttonStartPositionToggle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonStartPositionToggle.Location = new System.Drawing.Point(24, 192);
            this.buttonStartPositionToggle.Name = "buttonStartPositionToggle";
            this.buttonStartPositionToggle.Size = new System.Drawing.Size(43, 23);
            this.buttonStartPositionToggle.TabIndex = 950;
            this.buttonStartPositionToggle.Text = "Start";
            this.buttonStartPositionToggle.UseVisualStyleBackColor = true;
            this.buttonStartPositionToggle.Click += new System.EventHandler(this.OnButtonStartPosToggleClick);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(9, 169);
            this.label3.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(125, 20);
            this.label3.TabIndex = 949;
            this.label3.Text = "Toggle Positions";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(9, 115);
            this.label1.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 20);
            this.label1.TabIndex = 948;
            this.label1.Text = "Loop Tymps";
            // 
            // labelRightCnt
            // 
            this.labelRightCnt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.labelRightCnt.AutoSize = true;
            this.labelRightCnt.Location = new System.Drawing.Point(376, 126);
            this.labelRightCnt.Name = "labelRightCnt";
            this.labelRightCnt.Size = new System.Drawing.Size(63, 13);
            this.labelRightCnt.TabIndex = 947;
            this.labelRightCnt.Text = "Right Count";
            // 
            // labelLeftCnt
            // 
            this.labelLeftCnt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.labelLeftCnt.AutoSize = true;
            this.labelLeftCnt.Location = new System.Drawing.Point(295, 126);
            this.labelLeftCnt.Name = "labelLeftCnt";
            this.labelLeftCnt.Size = new System.Drawing.Size(56, 13);
            this.labelLeftCnt.TabIndex = 946;
            this.labelLeftCnt.Text = "Left Count";
            // 
            // textBoxRightLoopCnt
            // 
            this.textBoxRightLoopCnt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.textBoxRightLoopCnt.Location = new System.Drawing.Point(379, 144);
            this.textBoxRightLoopCnt.Name = "textBoxRightLoopCnt";
            this.textBoxRightLoopCnt.ReadOnly = true;
            this.textBoxRightLoopCnt.Size = new System.Drawing.Size(61, 20);
            this.textBoxRightLoopCnt.TabIndex = 945;
            this.textBoxRightLoopCnt.Text = "0";
            // 
            // textBoxLeftLoopCnt
            // 
            this.textBoxLeftLoopCnt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.textBoxLeftLoopCnt.Location = new System.Drawing.Point(298, 144);
            this.textBoxLeftLoopCnt.Name = "textBoxLeftLoopCnt";
            this.textBoxLeftLoopCnt.ReadOnly = true;
            this.textBoxLeftLoopCnt.Size = new System.Drawing.Size(61, 20);
            this.textBoxLeftLoopCnt.TabIndex = 944;
            this.textBoxLeftLoopCnt.Text = "0";
            // 
            // buttonStopTympLoop
            // 
            this.buttonStopTympLoop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonStopTympLoop.Location = new System.Drawing.Point(153, 142);
            this.buttonStopTympLoop.Name = "buttonStopTympLoop";
            this.buttonStopTympLoop.Size = new System.Drawing.Size(100, 23);
            this.buttonStopTympLoop.TabIndex = 943;
            this.buttonStopTympLoop.Text = "Stop Tymp Loop";
            this.buttonStopTympLoop.UseVisualStyleBackColor = true;
            this.buttonStopTympLoop.Click += new System.EventHandler(this.OnButtonClickStopTympLoop);
            // 
            // buttonStartTympLoop
            // 
            this.buttonStartTympLoop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonStartTympLoop.Location = new System.Drawing.Point(24, 141);
            this.buttonStartTympLoop.Name = "buttonStartTympLoop";
            this.buttonStartTympLoop.Size = new System.Drawing.Size(109, 23);
            this.buttonStartTympLoop.TabIndex = 942;
            this.buttonStartTympLoop.Text = "Start Tymp Loop";
            this.buttonStartTympLoop.UseVisualStyleBackColor = true;
            this.buttonStartTympLoop.Click += new System.EventHandler(this.OnButtonClickStartTympLoop);
            // 
            // timerLoopTympPump
            // 
            this.timerLoopTympPump.Tick += new System.EventHandler(this.OnTimerTickLoopTympPump);
            // 
            // UserControlFactoryTestPumpRangeAndNoise
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.tableLayoutPanel_Main);
            this.Name = "UserControlFactoryTestPumpRangeAndNoise";
            this.Size = new System.Drawing.Size(1207, 584);
            this.Load += new System.EventHandler(this.UserControlFactoryTestPumpRangeAndNoise_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chartPumpPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_PumpDesiredPos)).EndInit();
            this.tableLayoutPanel_Main.ResumeLayout(false);
            this.panel_Position.ResumeLayout(false);
            this.panel_Position.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_RightEndSteps_PassFail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_RightPumpRange_PassFail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_RightHomeSteps_PassFail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LeftEndSteps_PassFail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LeftHomeSteps_PassFail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LeftPumpRange_PassFail)).EndInit();
            this.panel_Position_Graph.ResumeLayout(false);
            this.panel_Noise.ResumeLayout(false);
            this.panel_Noise.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxPos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMinPos)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonRunHome;
        private System.Windows.Forms.TextBox textBoxLeftHomeSteps;
        private System.Windows.Forms.Label labelLeftSpareSteps;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartPumpPosition;
        private System.Windows.Forms.Timer timerUpdate;
        private System.Windows.Forms.TextBox textBoxRightHomeSteps;
        private System.Windows.Forms.Label labelRightSpareSteps;
        private System.Windows.Forms.TextBox textBoxRightEndSteps;
        private System.Windows.Forms.TextBox textBoxLeftEndSteps;
        private System.Windows.Forms.Button buttonRunEnd;
        private System.Windows.Forms.Button buttonRunRange;
        private System.Windows.Forms.TextBox textBoxLeftPumpRange;
        private System.Windows.Forms.TextBox textBoxRightPumpRange;
        private System.Windows.Forms.Button button_PumpStop;
        private System.Windows.Forms.TrackBar trackBar_PumpDesiredPos;
        private System.Windows.Forms.Button button_PumpMoveToDesiredPos;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Main;
        private System.Windows.Forms.Panel panel_Position;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel_Position_Graph;
        private System.Windows.Forms.TextBox textBox_CurrentPositionLeft;
        private System.Windows.Forms.Panel panel_Noise;
        private System.Windows.Forms.Label label_SpareSteps;
        private System.Windows.Forms.Label label_RightEndSteps_PassCriterion;
        private System.Windows.Forms.Label label_RightPumpRange_PassCriterion;
        private System.Windows.Forms.Label label_RightHomeSteps_PassCriterion;
        private System.Windows.Forms.PictureBox pictureBox_RightEndSteps_PassFail;
        private System.Windows.Forms.PictureBox pictureBox_RightPumpRange_PassFail;
        private System.Windows.Forms.PictureBox pictureBox_RightHomeSteps_PassFail;
        private System.Windows.Forms.Label label_LeftEndSteps_PassCriterion;
        private System.Windows.Forms.Label label_LeftHomeSteps_PassCriterion;
        private System.Windows.Forms.PictureBox pictureBox_LeftEndSteps_PassFail;
        private System.Windows.Forms.PictureBox pictureBox_LeftHomeSteps_PassFail;
        private System.Windows.Forms.Label label_LeftPumpRange_PassCriterion;
        private System.Windows.Forms.PictureBox pictureBox_LeftPumpRange_PassFail;
        private System.Windows.Forms.TextBox textBox_CurrentPositionRight;
        private System.Windows.Forms.Label label_currentPositionRight;
        private System.Windows.Forms.Label label_CurrentPositionLeft;
        private System.Windows.Forms.Button button_Play;
        private System.Windows.Forms.Button button_Pause;
        private System.Windows.Forms.Label label_Pos120;
        private System.Windows.Forms.Label label_Pos80;
        private System.Windows.Forms.Label label_Pos40;
        private System.Windows.Forms.Label label_Pos0;
        private System.Windows.Forms.Button button_FindHome_Right;
        private System.Windows.Forms.Button button_FindHome_Left;
        private System.Windows.Forms.Button button_FindEnd_Right;
        private System.Windows.Forms.Button button_FindEnd_Left;
        private System.Windows.Forms.Timer timerLoopTympPump;
        private System.Windows.Forms.Button buttonStopTympLoop;
        private System.Windows.Forms.Button buttonStartTympLoop;
        private System.Windows.Forms.Label labelRightCnt;
        private System.Windows.Forms.Label labelLeftCnt;
        private System.Windows.Forms.TextBox textBoxRightLoopCnt;
        private System.Windows.Forms.TextBox textBoxLeftLoopCnt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numericUpDownMaxPos;
        private System.Windows.Forms.NumericUpDown numericUpDownMinPos;
        private System.Windows.Forms.Button buttonStopPositionToggle;
        private System.Windows.Forms.Button buttonStartPositionToggle;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBoxRightCount;
        private System.Windows.Forms.TextBox textBoxLeftToggleCount;
    }
}
