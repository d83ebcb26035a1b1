using System.Windows.Forms;

namespace Tympanometer
{
    partial class UserControlFactoryTestSealLostOverrun
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override unsafe void Dispose(bool disposing)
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
                        destruct_FactoryTester_SealLostOverrun();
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
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
            this.tableLayoutPanel_Main = new System.Windows.Forms.TableLayoutPanel();
            this.panel_SweepRight_Graph = new System.Windows.Forms.Panel();
            this.textBox_CurrentPosition_Left = new System.Windows.Forms.TextBox();
            this.textBox_CurrentPosition_Right = new System.Windows.Forms.TextBox();
            this.chart_Position = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.panel_SweepRight_Data = new System.Windows.Forms.Panel();
            this.label_TestingHome_MinPositions_Right = new System.Windows.Forms.Label();
            this.label_TestingHome_MinPosAfter_Right = new System.Windows.Forms.Label();
            this.textBox_TestingHome_MinPositionAfter_Right = new System.Windows.Forms.TextBox();
            this.textBox_TestingHome_MinPositionBefore_Right = new System.Windows.Forms.TextBox();
            this.label_TestingHome_MinPosBefore_Right = new System.Windows.Forms.Label();
            this.pictureBox_TestingHome_MinPositionAfter_PassFail_Right = new System.Windows.Forms.PictureBox();
            this.label_TestingHome_MinPositionAfter_PassCriterion_Right = new System.Windows.Forms.Label();
            this.pictureBox_TestingHome_MinPositionBefore_PassFail_Right = new System.Windows.Forms.PictureBox();
            this.label_TestingHome_MinPositionBefore_PassCriterion_Right = new System.Windows.Forms.Label();
            this.label_TestingHome_PassFail_Right = new System.Windows.Forms.Label();
            this.label_TestingEnd_MaxPositions_Right = new System.Windows.Forms.Label();
            this.label_PleaseEnterARange_Right = new System.Windows.Forms.Label();
            this.button_TestRightHome = new System.Windows.Forms.Button();
            this.textBox_Range_Right = new System.Windows.Forms.TextBox();
            this.label_Range_Right = new System.Windows.Forms.Label();
            this.button_Play = new System.Windows.Forms.Button();
            this.label_TestingEnd_MaxPosAfter_Right = new System.Windows.Forms.Label();
            this.textBox_TestingEnd_MaxPositionAfter_Right = new System.Windows.Forms.TextBox();
            this.textBox_TestingEnd_MaxPositionBefore_Right = new System.Windows.Forms.TextBox();
            this.label_TestingEnd_MaxPosBefore_Right = new System.Windows.Forms.Label();
            this.pictureBox_TestingEnd_MaxPositionAfter_PassFail_Right = new System.Windows.Forms.PictureBox();
            this.label_TestingEnd_MaxPositionAfter_PassCriterion_Right = new System.Windows.Forms.Label();
            this.pictureBox_TestingEnd_MaxPositionBefore_PassFail_Right = new System.Windows.Forms.PictureBox();
            this.label_TestingEnd_MaxPositionBefore_PassCriterion_Right = new System.Windows.Forms.Label();
            this.button_TestRightEnd = new System.Windows.Forms.Button();
            this.label_TestingEnd_PassFail_Right = new System.Windows.Forms.Label();
            this.panel_SweepLeft_Graph = new System.Windows.Forms.Panel();
            this.textBox_CurrentPressure_Left = new System.Windows.Forms.TextBox();
            this.textBox_CurrentPressure_Right = new System.Windows.Forms.TextBox();
            this.chart_Pressure = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.panel_SweepLeft_Data = new System.Windows.Forms.Panel();
            this.label_TestingHome_MinPositions_Left = new System.Windows.Forms.Label();
            this.label_TestingHome_MinPosAfter_Left = new System.Windows.Forms.Label();
            this.textBox_TestingHome_MinPositionAfter_Left = new System.Windows.Forms.TextBox();
            this.textBox_TestingHome_MinPositionBefore_Left = new System.Windows.Forms.TextBox();
            this.label_TestingHome_MinPosBefore_Left = new System.Windows.Forms.Label();
            this.pictureBox_TestingHome_MinPositionAfter_PassFail_Left = new System.Windows.Forms.PictureBox();
            this.label_TestingHome_MinPositionAfter_PassCriterion_Left = new System.Windows.Forms.Label();
            this.pictureBox_TestingHome_MinPositionBefore_PassFail_Left = new System.Windows.Forms.PictureBox();
            this.label_TestingHome_MinPositionBefore_PassCriterion_Left = new System.Windows.Forms.Label();
            this.label_TestingHome_PassFail_Left = new System.Windows.Forms.Label();
            this.label_TestingEnd_MaxPositions_Left = new System.Windows.Forms.Label();
            this.label_PleaseEnterARange_Left = new System.Windows.Forms.Label();
            this.button_TestLeftHome = new System.Windows.Forms.Button();
            this.textBox_Range_Left = new System.Windows.Forms.TextBox();
            this.label_Range_Left = new System.Windows.Forms.Label();
            this.label_TestingEnd_MaxPosAfter_Left = new System.Windows.Forms.Label();
            this.button_Pause = new System.Windows.Forms.Button();
            this.textBox_TestingEnd_MaxPositionAfter_Left = new System.Windows.Forms.TextBox();
            this.textBox_TestingEnd_MaxPositionBefore_Left = new System.Windows.Forms.TextBox();
            this.label_TestingEnd_MaxPosBefore_Left = new System.Windows.Forms.Label();
            this.pictureBox_TestingEnd_MaxPositionAfter_PassFail_Left = new System.Windows.Forms.PictureBox();
            this.label_TestingEnd_MaxPositionAfter_PassCriterion_Left = new System.Windows.Forms.Label();
            this.pictureBox_TestingEnd_MaxPositionBefore_PassFail_Left = new System.Windows.Forms.PictureBox();
            this.label_TestingEnd_MaxPositionBefore_PassCriterion_Left = new System.Windows.Forms.Label();
            this.button_TestLeftEnd = new System.Windows.Forms.Button();
            this.label_TestingEnd_PassFail_Left = new System.Windows.Forms.Label();
            this.timerUpdate = new System.Windows.Forms.Timer(this.components);
            this.tableLayoutPanel_Main.SuspendLayout();
            this.panel_SweepRight_Graph.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Position)).BeginInit();
            this.panel_SweepRight_Data.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_TestingHome_MinPositionAfter_PassFail_Right)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_TestingHome_MinPositionBefore_PassFail_Right)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_TestingEnd_MaxPositionAfter_PassFail_Right)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_TestingEnd_MaxPositionBefore_PassFail_Right)).BeginInit();
            this.panel_SweepLeft_Graph.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Pressure)).BeginInit();
            this.panel_SweepLeft_Data.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_TestingHome_MinPositionAfter_PassFail_Left)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_TestingHome_MinPositionBefore_PassFail_Left)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_TestingEnd_MaxPositionAfter_PassFail_Left)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_TestingEnd_MaxPositionBefore_PassFail_Left)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel_Main
            // 
            this.tableLayoutPanel_Main.ColumnCount = 2;
            this.tableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_Main.Controls.Add(this.panel_SweepRight_Graph, 0, 2);
            this.tableLayoutPanel_Main.Controls.Add(this.panel_SweepRight_Data, 1, 0);
            this.tableLayoutPanel_Main.Controls.Add(this.panel_SweepLeft_Graph, 0, 1);
            this.tableLayoutPanel_Main.Controls.Add(this.panel_SweepLeft_Data, 0, 0);
            this.tableLayoutPanel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Main.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_Main.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel_Main.Name = "tableLayoutPanel_Main";
            this.tableLayoutPanel_Main.RowCount = 3;
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 284F));
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanel_Main.Size = new System.Drawing.Size(765, 497);
            this.tableLayoutPanel_Main.TabIndex = 893;
            // 
            // panel_SweepRight_Graph
            // 
            this.tableLayoutPanel_Main.SetColumnSpan(this.panel_SweepRight_Graph, 2);
            this.panel_SweepRight_Graph.Controls.Add(this.textBox_CurrentPosition_Left);
            this.panel_SweepRight_Graph.Controls.Add(this.textBox_CurrentPosition_Right);
            this.panel_SweepRight_Graph.Controls.Add(this.chart_Position);
            this.panel_SweepRight_Graph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_SweepRight_Graph.Location = new System.Drawing.Point(0, 390);
            this.panel_SweepRight_Graph.Margin = new System.Windows.Forms.Padding(0);
            this.panel_SweepRight_Graph.Name = "panel_SweepRight_Graph";
            this.panel_SweepRight_Graph.Size = new System.Drawing.Size(765, 107);
            this.panel_SweepRight_Graph.TabIndex = 3;
            // 
            // textBox_CurrentPosition_Left
            // 
            this.textBox_CurrentPosition_Left.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_CurrentPosition_Left.Location = new System.Drawing.Point(698, 3);
            this.textBox_CurrentPosition_Left.Name = "textBox_CurrentPosition_Left";
            this.textBox_CurrentPosition_Left.ReadOnly = true;
            this.textBox_CurrentPosition_Left.Size = new System.Drawing.Size(30, 20);
            this.textBox_CurrentPosition_Left.TabIndex = 891;
            // 
            // textBox_CurrentPosition_Right
            // 
            this.textBox_CurrentPosition_Right.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_CurrentPosition_Right.Location = new System.Drawing.Point(733, 3);
            this.textBox_CurrentPosition_Right.Name = "textBox_CurrentPosition_Right";
            this.textBox_CurrentPosition_Right.ReadOnly = true;
            this.textBox_CurrentPosition_Right.Size = new System.Drawing.Size(30, 20);
            this.textBox_CurrentPosition_Right.TabIndex = 899;
            // 
            // chart_Position
            // 
            chartArea1.AxisX.Interval = 1D;
            chartArea1.AxisX.Maximum = 6D;
            chartArea1.AxisX.Minimum = 0D;
            chartArea1.AxisX.Title = "Time [s]";
            chartArea1.AxisY.Interval = 20D;
            chartArea1.AxisY.MajorGrid.Interval = 20D;
            chartArea1.AxisY.MajorTickMark.Interval = 20D;
            chartArea1.AxisY.Maximum = 140D;
            chartArea1.AxisY.Minimum = -20D;
            chartArea1.AxisY.MinorGrid.Interval = 5D;
            chartArea1.AxisY.MinorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea1.AxisY.MinorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea1.AxisY.MinorTickMark.Interval = 5D;
            chartArea1.AxisY.Title = "Position [Steps]";
            chartArea1.Name = "ChartArea";
            this.chart_Position.ChartAreas.Add(chartArea1);
            this.chart_Position.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.DockedToChartArea = "ChartArea";
            legend1.Enabled = false;
            legend1.Name = "Legend1";
            this.chart_Position.Legends.Add(legend1);
            this.chart_Position.Location = new System.Drawing.Point(0, 0);
            this.chart_Position.Name = "chart_Position";
            series1.BorderWidth = 2;
            series1.ChartArea = "ChartArea";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            series1.Legend = "Legend1";
            series1.Name = "Series_Position_Left";
            series2.BorderWidth = 2;
            series2.ChartArea = "ChartArea";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series2.Color = System.Drawing.Color.Red;
            series2.Legend = "Legend1";
            series2.Name = "Series_Position_Right";
            this.chart_Position.Series.Add(series1);
            this.chart_Position.Series.Add(series2);
            this.chart_Position.Size = new System.Drawing.Size(765, 107);
            this.chart_Position.TabIndex = 4;
            // 
            // panel_SweepRight_Data
            // 
            this.panel_SweepRight_Data.Controls.Add(this.label_TestingHome_MinPositions_Right);
            this.panel_SweepRight_Data.Controls.Add(this.label_TestingHome_MinPosAfter_Right);
            this.panel_SweepRight_Data.Controls.Add(this.textBox_TestingHome_MinPositionAfter_Right);
            this.panel_SweepRight_Data.Controls.Add(this.textBox_TestingHome_MinPositionBefore_Right);
            this.panel_SweepRight_Data.Controls.Add(this.label_TestingHome_MinPosBefore_Right);
            this.panel_SweepRight_Data.Controls.Add(this.pictureBox_TestingHome_MinPositionAfter_PassFail_Right);
            this.panel_SweepRight_Data.Controls.Add(this.label_TestingHome_MinPositionAfter_PassCriterion_Right);
            this.panel_SweepRight_Data.Controls.Add(this.pictureBox_TestingHome_MinPositionBefore_PassFail_Right);
            this.panel_SweepRight_Data.Controls.Add(this.label_TestingHome_MinPositionBefore_PassCriterion_Right);
            this.panel_SweepRight_Data.Controls.Add(this.label_TestingHome_PassFail_Right);
            this.panel_SweepRight_Data.Controls.Add(this.label_TestingEnd_MaxPositions_Right);
            this.panel_SweepRight_Data.Controls.Add(this.label_PleaseEnterARange_Right);
            this.panel_SweepRight_Data.Controls.Add(this.button_TestRightHome);
            this.panel_SweepRight_Data.Controls.Add(this.textBox_Range_Right);
            this.panel_SweepRight_Data.Controls.Add(this.label_Range_Right);
            this.panel_SweepRight_Data.Controls.Add(this.button_Play);
            this.panel_SweepRight_Data.Controls.Add(this.label_TestingEnd_MaxPosAfter_Right);
            this.panel_SweepRight_Data.Controls.Add(this.textBox_TestingEnd_MaxPositionAfter_Right);
            this.panel_SweepRight_Data.Controls.Add(this.textBox_TestingEnd_MaxPositionBefore_Right);
            this.panel_SweepRight_Data.Controls.Add(this.label_TestingEnd_MaxPosBefore_Right);
            this.panel_SweepRight_Data.Controls.Add(this.pictureBox_TestingEnd_MaxPositionAfter_PassFail_Right);
            this.panel_SweepRight_Data.Controls.Add(this.label_TestingEnd_MaxPositionAfter_PassCriterion_Right);
            this.panel_SweepRight_Data.Controls.Add(this.pictureBox_TestingEnd_MaxPositionBefore_PassFail_Right);
            this.panel_SweepRight_Data.Controls.Add(this.label_TestingEnd_MaxPositionBefore_PassCriterion_Right);
            this.panel_SweepRight_Data.Controls.Add(this.button_TestRightEnd);
            this.panel_SweepRight_Data.Controls.Add(this.label_TestingEnd_PassFail_Right);
            this.panel_SweepRight_Data.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_SweepRight_Data.Location = new System.Drawing.Point(382, 0);
            this.panel_SweepRight_Data.Margin = new System.Windows.Forms.Padding(0);
            this.panel_SweepRight_Data.Name = "panel_SweepRight_Data";
            this.panel_SweepRight_Data.Size = new System.Drawing.Size(383, 284);
            this.panel_SweepRight_Data.TabIndex = 2;
            // 
            // label_TestingHome_MinPositions_Right
            // 
            this.label_TestingHome_MinPositions_Right.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.label_TestingHome_MinPositions_Right.AutoSize = true;
            this.label_TestingHome_MinPositions_Right.Location = new System.Drawing.Point(237, 152);
            this.label_TestingHome_MinPositions_Right.Name = "label_TestingHome_MinPositions_Right";
            this.label_TestingHome_MinPositions_Right.Size = new System.Drawing.Size(69, 13);
            this.label_TestingHome_MinPositions_Right.TabIndex = 946;
            this.label_TestingHome_MinPositions_Right.Text = "Min Positions";
            // 
            // label_TestingHome_MinPosAfter_Right
            // 
            this.label_TestingHome_MinPosAfter_Right.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.label_TestingHome_MinPosAfter_Right.AutoSize = true;
            this.label_TestingHome_MinPosAfter_Right.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_TestingHome_MinPosAfter_Right.Location = new System.Drawing.Point(248, 208);
            this.label_TestingHome_MinPosAfter_Right.Name = "label_TestingHome_MinPosAfter_Right";
            this.label_TestingHome_MinPosAfter_Right.Size = new System.Drawing.Size(20, 9);
            this.label_TestingHome_MinPosAfter_Right.TabIndex = 945;
            this.label_TestingHome_MinPosAfter_Right.Text = "after";
            // 
            // textBox_TestingHome_MinPositionAfter_Right
            // 
            this.textBox_TestingHome_MinPositionAfter_Right.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.textBox_TestingHome_MinPositionAfter_Right.Location = new System.Drawing.Point(274, 203);
            this.textBox_TestingHome_MinPositionAfter_Right.Name = "textBox_TestingHome_MinPositionAfter_Right";
            this.textBox_TestingHome_MinPositionAfter_Right.ReadOnly = true;
            this.textBox_TestingHome_MinPositionAfter_Right.Size = new System.Drawing.Size(34, 20);
            this.textBox_TestingHome_MinPositionAfter_Right.TabIndex = 944;
            // 
            // textBox_TestingHome_MinPositionBefore_Right
            // 
            this.textBox_TestingHome_MinPositionBefore_Right.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.textBox_TestingHome_MinPositionBefore_Right.Location = new System.Drawing.Point(274, 177);
            this.textBox_TestingHome_MinPositionBefore_Right.Name = "textBox_TestingHome_MinPositionBefore_Right";
            this.textBox_TestingHome_MinPositionBefore_Right.ReadOnly = true;
            this.textBox_TestingHome_MinPositionBefore_Right.Size = new System.Drawing.Size(34, 20);
            this.textBox_TestingHome_MinPositionBefore_Right.TabIndex = 943;
            // 
            // label_TestingHome_MinPosBefore_Right
            // 
            this.label_TestingHome_MinPosBefore_Right.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.label_TestingHome_MinPosBefore_Right.AutoSize = true;
            this.label_TestingHome_MinPosBefore_Right.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_TestingHome_MinPosBefore_Right.Location = new System.Drawing.Point(241, 181);
            this.label_TestingHome_MinPosBefore_Right.Name = "label_TestingHome_MinPosBefore_Right";
            this.label_TestingHome_MinPosBefore_Right.Size = new System.Drawing.Size(26, 9);
            this.label_TestingHome_MinPosBefore_Right.TabIndex = 942;
            this.label_TestingHome_MinPosBefore_Right.Text = "before";
            // 
            // pictureBox_TestingHome_MinPositionAfter_PassFail_Right
            // 
            this.pictureBox_TestingHome_MinPositionAfter_PassFail_Right.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.pictureBox_TestingHome_MinPositionAfter_PassFail_Right.Location = new System.Drawing.Point(324, 202);
            this.pictureBox_TestingHome_MinPositionAfter_PassFail_Right.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox_TestingHome_MinPositionAfter_PassFail_Right.Name = "pictureBox_TestingHome_MinPositionAfter_PassFail_Right";
            this.pictureBox_TestingHome_MinPositionAfter_PassFail_Right.Size = new System.Drawing.Size(22, 24);
            this.pictureBox_TestingHome_MinPositionAfter_PassFail_Right.TabIndex = 940;
            this.pictureBox_TestingHome_MinPositionAfter_PassFail_Right.TabStop = false;
            // 
            // label_TestingHome_MinPositionAfter_PassCriterion_Right
            // 
            this.label_TestingHome_MinPositionAfter_PassCriterion_Right.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.label_TestingHome_MinPositionAfter_PassCriterion_Right.AutoSize = true;
            this.label_TestingHome_MinPositionAfter_PassCriterion_Right.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_TestingHome_MinPositionAfter_PassCriterion_Right.Location = new System.Drawing.Point(352, 207);
            this.label_TestingHome_MinPositionAfter_PassCriterion_Right.Name = "label_TestingHome_MinPositionAfter_PassCriterion_Right";
            this.label_TestingHome_MinPositionAfter_PassCriterion_Right.Size = new System.Drawing.Size(51, 9);
            this.label_TestingHome_MinPositionAfter_PassCriterion_Right.TabIndex = 941;
            this.label_TestingHome_MinPositionAfter_PassCriterion_Right.Text = "pass criterion";
            // 
            // pictureBox_TestingHome_MinPositionBefore_PassFail_Right
            // 
            this.pictureBox_TestingHome_MinPositionBefore_PassFail_Right.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.pictureBox_TestingHome_MinPositionBefore_PassFail_Right.Location = new System.Drawing.Point(324, 176);
            this.pictureBox_TestingHome_MinPositionBefore_PassFail_Right.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox_TestingHome_MinPositionBefore_PassFail_Right.Name = "pictureBox_TestingHome_MinPositionBefore_PassFail_Right";
            this.pictureBox_TestingHome_MinPositionBefore_PassFail_Right.Size = new System.Drawing.Size(22, 24);
            this.pictureBox_TestingHome_MinPositionBefore_PassFail_Right.TabIndex = 938;
            this.pictureBox_TestingHome_MinPositionBefore_PassFail_Right.TabStop = false;
            // 
            // label_TestingHome_MinPositionBefore_PassCriterion_Right
            // 
            this.label_TestingHome_MinPositionBefore_PassCriterion_Right.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.label_TestingHome_MinPositionBefore_PassCriterion_Right.AutoSize = true;
            this.label_TestingHome_MinPositionBefore_PassCriterion_Right.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_TestingHome_MinPositionBefore_PassCriterion_Right.Location = new System.Drawing.Point(352, 181);
            this.label_TestingHome_MinPositionBefore_PassCriterion_Right.Name = "label_TestingHome_MinPositionBefore_PassCriterion_Right";
            this.label_TestingHome_MinPositionBefore_PassCriterion_Right.Size = new System.Drawing.Size(51, 9);
            this.label_TestingHome_MinPositionBefore_PassCriterion_Right.TabIndex = 939;
            this.label_TestingHome_MinPositionBefore_PassCriterion_Right.Text = "pass criterion";
            // 
            // label_TestingHome_PassFail_Right
            // 
            this.label_TestingHome_PassFail_Right.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.label_TestingHome_PassFail_Right.AutoSize = true;
            this.label_TestingHome_PassFail_Right.Location = new System.Drawing.Point(322, 152);
            this.label_TestingHome_PassFail_Right.Name = "label_TestingHome_PassFail_Right";
            this.label_TestingHome_PassFail_Right.Size = new System.Drawing.Size(57, 13);
            this.label_TestingHome_PassFail_Right.TabIndex = 937;
            this.label_TestingHome_PassFail_Right.Text = "Pass / Fail";
            // 
            // label_TestingEnd_MaxPositions_Right
            // 
            this.label_TestingEnd_MaxPositions_Right.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.label_TestingEnd_MaxPositions_Right.AutoSize = true;
            this.label_TestingEnd_MaxPositions_Right.Location = new System.Drawing.Point(8, 152);
            this.label_TestingEnd_MaxPositions_Right.Name = "label_TestingEnd_MaxPositions_Right";
            this.label_TestingEnd_MaxPositions_Right.Size = new System.Drawing.Size(72, 13);
            this.label_TestingEnd_MaxPositions_Right.TabIndex = 927;
            this.label_TestingEnd_MaxPositions_Right.Text = "Max Positions";
            // 
            // label_PleaseEnterARange_Right
            // 
            this.label_PleaseEnterARange_Right.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.label_PleaseEnterARange_Right.AutoSize = true;
            this.label_PleaseEnterARange_Right.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_PleaseEnterARange_Right.Location = new System.Drawing.Point(152, 99);
            this.label_PleaseEnterARange_Right.Name = "label_PleaseEnterARange_Right";
            this.label_PleaseEnterARange_Right.Size = new System.Drawing.Size(73, 9);
            this.label_PleaseEnterARange_Right.TabIndex = 923;
            this.label_PleaseEnterARange_Right.Text = "please enter a range";
            this.label_PleaseEnterARange_Right.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button_TestRightHome
            // 
            this.button_TestRightHome.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.button_TestRightHome.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.button_TestRightHome.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.button_TestRightHome.FlatAppearance.BorderSize = 2;
            this.button_TestRightHome.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.button_TestRightHome.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.button_TestRightHome.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_TestRightHome.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_TestRightHome.Location = new System.Drawing.Point(239, 49);
            this.button_TestRightHome.Name = "button_TestRightHome";
            this.button_TestRightHome.Size = new System.Drawing.Size(128, 61);
            this.button_TestRightHome.TabIndex = 922;
            this.button_TestRightHome.Text = "Test Right Home \r\n(in a 5.0 cc cavity)";
            this.button_TestRightHome.UseVisualStyleBackColor = false;
            this.button_TestRightHome.Click += new System.EventHandler(this.button_TestRightHome_Click);
            // 
            // textBox_Range_Right
            // 
            this.textBox_Range_Right.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.textBox_Range_Right.Location = new System.Drawing.Point(164, 78);
            this.textBox_Range_Right.Name = "textBox_Range_Right";
            this.textBox_Range_Right.Size = new System.Drawing.Size(57, 20);
            this.textBox_Range_Right.TabIndex = 921;
            this.textBox_Range_Right.TextChanged += new System.EventHandler(this.textBox_Range_Right_TextChanged);
            // 
            // label_Range_Right
            // 
            this.label_Range_Right.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.label_Range_Right.AutoSize = true;
            this.label_Range_Right.Location = new System.Drawing.Point(172, 49);
            this.label_Range_Right.Name = "label_Range_Right";
            this.label_Range_Right.Size = new System.Drawing.Size(39, 13);
            this.label_Range_Right.TabIndex = 920;
            this.label_Range_Right.Text = "Range";
            this.label_Range_Right.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button_Play
            // 
            this.button_Play.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_Play.Location = new System.Drawing.Point(10, 262);
            this.button_Play.Name = "button_Play";
            this.button_Play.Size = new System.Drawing.Size(74, 23);
            this.button_Play.TabIndex = 919;
            this.button_Play.Text = "Play";
            this.button_Play.UseVisualStyleBackColor = true;
            this.button_Play.Click += new System.EventHandler(this.button_Play_Click);
            // 
            // label_TestingEnd_MaxPosAfter_Right
            // 
            this.label_TestingEnd_MaxPosAfter_Right.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.label_TestingEnd_MaxPosAfter_Right.AutoSize = true;
            this.label_TestingEnd_MaxPosAfter_Right.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_TestingEnd_MaxPosAfter_Right.Location = new System.Drawing.Point(14, 210);
            this.label_TestingEnd_MaxPosAfter_Right.Name = "label_TestingEnd_MaxPosAfter_Right";
            this.label_TestingEnd_MaxPosAfter_Right.Size = new System.Drawing.Size(20, 9);
            this.label_TestingEnd_MaxPosAfter_Right.TabIndex = 907;
            this.label_TestingEnd_MaxPosAfter_Right.Text = "after";
            // 
            // textBox_TestingEnd_MaxPositionAfter_Right
            // 
            this.textBox_TestingEnd_MaxPositionAfter_Right.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.textBox_TestingEnd_MaxPositionAfter_Right.Location = new System.Drawing.Point(45, 206);
            this.textBox_TestingEnd_MaxPositionAfter_Right.Name = "textBox_TestingEnd_MaxPositionAfter_Right";
            this.textBox_TestingEnd_MaxPositionAfter_Right.ReadOnly = true;
            this.textBox_TestingEnd_MaxPositionAfter_Right.Size = new System.Drawing.Size(34, 20);
            this.textBox_TestingEnd_MaxPositionAfter_Right.TabIndex = 906;
            // 
            // textBox_TestingEnd_MaxPositionBefore_Right
            // 
            this.textBox_TestingEnd_MaxPositionBefore_Right.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.textBox_TestingEnd_MaxPositionBefore_Right.Location = new System.Drawing.Point(45, 180);
            this.textBox_TestingEnd_MaxPositionBefore_Right.Name = "textBox_TestingEnd_MaxPositionBefore_Right";
            this.textBox_TestingEnd_MaxPositionBefore_Right.ReadOnly = true;
            this.textBox_TestingEnd_MaxPositionBefore_Right.Size = new System.Drawing.Size(34, 20);
            this.textBox_TestingEnd_MaxPositionBefore_Right.TabIndex = 905;
            // 
            // label_TestingEnd_MaxPosBefore_Right
            // 
            this.label_TestingEnd_MaxPosBefore_Right.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.label_TestingEnd_MaxPosBefore_Right.AutoSize = true;
            this.label_TestingEnd_MaxPosBefore_Right.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_TestingEnd_MaxPosBefore_Right.Location = new System.Drawing.Point(8, 184);
            this.label_TestingEnd_MaxPosBefore_Right.Name = "label_TestingEnd_MaxPosBefore_Right";
            this.label_TestingEnd_MaxPosBefore_Right.Size = new System.Drawing.Size(26, 9);
            this.label_TestingEnd_MaxPosBefore_Right.TabIndex = 904;
            this.label_TestingEnd_MaxPosBefore_Right.Text = "before";
            // 
            // pictureBox_TestingEnd_MaxPositionAfter_PassFail_Right
            // 
            this.pictureBox_TestingEnd_MaxPositionAfter_PassFail_Right.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.pictureBox_TestingEnd_MaxPositionAfter_PassFail_Right.Location = new System.Drawing.Point(93, 205);
            this.pictureBox_TestingEnd_MaxPositionAfter_PassFail_Right.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox_TestingEnd_MaxPositionAfter_PassFail_Right.Name = "pictureBox_TestingEnd_MaxPositionAfter_PassFail_Right";
            this.pictureBox_TestingEnd_MaxPositionAfter_PassFail_Right.Size = new System.Drawing.Size(22, 24);
            this.pictureBox_TestingEnd_MaxPositionAfter_PassFail_Right.TabIndex = 902;
            this.pictureBox_TestingEnd_MaxPositionAfter_PassFail_Right.TabStop = false;
            // 
            // label_TestingEnd_MaxPositionAfter_PassCriterion_Right
            // 
            this.label_TestingEnd_MaxPositionAfter_PassCriterion_Right.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.label_TestingEnd_MaxPositionAfter_PassCriterion_Right.AutoSize = true;
            this.label_TestingEnd_MaxPositionAfter_PassCriterion_Right.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_TestingEnd_MaxPositionAfter_PassCriterion_Right.Location = new System.Drawing.Point(121, 210);
            this.label_TestingEnd_MaxPositionAfter_PassCriterion_Right.Name = "label_TestingEnd_MaxPositionAfter_PassCriterion_Right";
            this.label_TestingEnd_MaxPositionAfter_PassCriterion_Right.Size = new System.Drawing.Size(51, 9);
            this.label_TestingEnd_MaxPositionAfter_PassCriterion_Right.TabIndex = 903;
            this.label_TestingEnd_MaxPositionAfter_PassCriterion_Right.Text = "pass criterion";
            // 
            // pictureBox_TestingEnd_MaxPositionBefore_PassFail_Right
            // 
            this.pictureBox_TestingEnd_MaxPositionBefore_PassFail_Right.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.pictureBox_TestingEnd_MaxPositionBefore_PassFail_Right.Location = new System.Drawing.Point(93, 179);
            this.pictureBox_TestingEnd_MaxPositionBefore_PassFail_Right.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox_TestingEnd_MaxPositionBefore_PassFail_Right.Name = "pictureBox_TestingEnd_MaxPositionBefore_PassFail_Right";
            this.pictureBox_TestingEnd_MaxPositionBefore_PassFail_Right.Size = new System.Drawing.Size(22, 24);
            this.pictureBox_TestingEnd_MaxPositionBefore_PassFail_Right.TabIndex = 900;
            this.pictureBox_TestingEnd_MaxPositionBefore_PassFail_Right.TabStop = false;
            // 
            // label_TestingEnd_MaxPositionBefore_PassCriterion_Right
            // 
            this.label_TestingEnd_MaxPositionBefore_PassCriterion_Right.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.label_TestingEnd_MaxPositionBefore_PassCriterion_Right.AutoSize = true;
            this.label_TestingEnd_MaxPositionBefore_PassCriterion_Right.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_TestingEnd_MaxPositionBefore_PassCriterion_Right.Location = new System.Drawing.Point(121, 184);
            this.label_TestingEnd_MaxPositionBefore_PassCriterion_Right.Name = "label_TestingEnd_MaxPositionBefore_PassCriterion_Right";
            this.label_TestingEnd_MaxPositionBefore_PassCriterion_Right.Size = new System.Drawing.Size(51, 9);
            this.label_TestingEnd_MaxPositionBefore_PassCriterion_Right.TabIndex = 901;
            this.label_TestingEnd_MaxPositionBefore_PassCriterion_Right.Text = "pass criterion";
            // 
            // button_TestRightEnd
            // 
            this.button_TestRightEnd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.button_TestRightEnd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.button_TestRightEnd.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.button_TestRightEnd.FlatAppearance.BorderSize = 2;
            this.button_TestRightEnd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.button_TestRightEnd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.button_TestRightEnd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_TestRightEnd.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_TestRightEnd.Location = new System.Drawing.Point(10, 49);
            this.button_TestRightEnd.Name = "button_TestRightEnd";
            this.button_TestRightEnd.Size = new System.Drawing.Size(128, 61);
            this.button_TestRightEnd.TabIndex = 857;
            this.button_TestRightEnd.Text = "Test Right End \r\n(in a 5.0 cc cavity)";
            this.button_TestRightEnd.UseVisualStyleBackColor = false;
            this.button_TestRightEnd.Click += new System.EventHandler(this.button_TestRightEnd_Click);
            // 
            // label_TestingEnd_PassFail_Right
            // 
            this.label_TestingEnd_PassFail_Right.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.label_TestingEnd_PassFail_Right.AutoSize = true;
            this.label_TestingEnd_PassFail_Right.Location = new System.Drawing.Point(91, 152);
            this.label_TestingEnd_PassFail_Right.Name = "label_TestingEnd_PassFail_Right";
            this.label_TestingEnd_PassFail_Right.Size = new System.Drawing.Size(57, 13);
            this.label_TestingEnd_PassFail_Right.TabIndex = 880;
            this.label_TestingEnd_PassFail_Right.Text = "Pass / Fail";
            // 
            // panel_SweepLeft_Graph
            // 
            this.tableLayoutPanel_Main.SetColumnSpan(this.panel_SweepLeft_Graph, 2);
            this.panel_SweepLeft_Graph.Controls.Add(this.textBox_CurrentPressure_Left);
            this.panel_SweepLeft_Graph.Controls.Add(this.textBox_CurrentPressure_Right);
            this.panel_SweepLeft_Graph.Controls.Add(this.chart_Pressure);
            this.panel_SweepLeft_Graph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_SweepLeft_Graph.Location = new System.Drawing.Point(0, 284);
            this.panel_SweepLeft_Graph.Margin = new System.Windows.Forms.Padding(0);
            this.panel_SweepLeft_Graph.Name = "panel_SweepLeft_Graph";
            this.panel_SweepLeft_Graph.Size = new System.Drawing.Size(765, 106);
            this.panel_SweepLeft_Graph.TabIndex = 1;
            // 
            // textBox_CurrentPressure_Left
            // 
            this.textBox_CurrentPressure_Left.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_CurrentPressure_Left.Location = new System.Drawing.Point(698, 3);
            this.textBox_CurrentPressure_Left.Name = "textBox_CurrentPressure_Left";
            this.textBox_CurrentPressure_Left.ReadOnly = true;
            this.textBox_CurrentPressure_Left.Size = new System.Drawing.Size(30, 20);
            this.textBox_CurrentPressure_Left.TabIndex = 889;
            // 
            // textBox_CurrentPressure_Right
            // 
            this.textBox_CurrentPressure_Right.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_CurrentPressure_Right.Location = new System.Drawing.Point(733, 3);
            this.textBox_CurrentPressure_Right.Name = "textBox_CurrentPressure_Right";
            this.textBox_CurrentPressure_Right.ReadOnly = true;
            this.textBox_CurrentPressure_Right.Size = new System.Drawing.Size(30, 20);
            this.textBox_CurrentPressure_Right.TabIndex = 897;
            // 
            // chart_Pressure
            // 
            chartArea2.AxisX.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
            chartArea2.AxisX.Interval = 1D;
            chartArea2.AxisX.LabelAutoFitStyle = ((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles)((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.IncreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont)));
            chartArea2.AxisX.MajorGrid.Interval = 1D;
            chartArea2.AxisX.MajorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea2.AxisX.MajorTickMark.Interval = 1D;
            chartArea2.AxisX.Maximum = 6D;
            chartArea2.AxisX.Minimum = 0D;
            chartArea2.AxisX.MinorGrid.Interval = 0.10000000000000001D;
            chartArea2.AxisX.Title = "Time [s]";
            chartArea2.AxisX.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea2.AxisY.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
            chartArea2.AxisY.Interval = 200D;
            chartArea2.AxisY.LabelAutoFitStyle = ((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles)((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.IncreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont)));
            chartArea2.AxisY.MajorGrid.Interval = 200D;
            chartArea2.AxisY.MajorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea2.AxisY.MajorTickMark.Interval = 200D;
            chartArea2.AxisY.Maximum = 600D;
            chartArea2.AxisY.Minimum = -800D;
            chartArea2.AxisY.Title = "Pressure [daPa]";
            chartArea2.AxisY.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea2.IsSameFontSizeForAllAxes = true;
            chartArea2.Name = "ChartArea";
            this.chart_Pressure.ChartAreas.Add(chartArea2);
            this.chart_Pressure.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart_Pressure.Location = new System.Drawing.Point(0, 0);
            this.chart_Pressure.Margin = new System.Windows.Forms.Padding(0);
            this.chart_Pressure.Name = "chart_Pressure";
            series3.BorderWidth = 2;
            series3.ChartArea = "ChartArea";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series3.Color = System.Drawing.Color.Blue;
            series3.MarkerSize = 4;
            series3.Name = "Series_Pressure_Left";
            series4.BorderWidth = 2;
            series4.ChartArea = "ChartArea";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series4.Color = System.Drawing.Color.Red;
            series4.Name = "Series_Pressure_Right";
            this.chart_Pressure.Series.Add(series3);
            this.chart_Pressure.Series.Add(series4);
            this.chart_Pressure.Size = new System.Drawing.Size(765, 106);
            this.chart_Pressure.TabIndex = 854;
            title1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            title1.Name = "Acoustic Reflexes";
            title1.Text = "Acoustic Reflexes";
            title1.Visible = false;
            this.chart_Pressure.Titles.Add(title1);
            // 
            // panel_SweepLeft_Data
            // 
            this.panel_SweepLeft_Data.Controls.Add(this.label_TestingHome_MinPositions_Left);
            this.panel_SweepLeft_Data.Controls.Add(this.label_TestingHome_MinPosAfter_Left);
            this.panel_SweepLeft_Data.Controls.Add(this.textBox_TestingHome_MinPositionAfter_Left);
            this.panel_SweepLeft_Data.Controls.Add(this.textBox_TestingHome_MinPositionBefore_Left);
            this.panel_SweepLeft_Data.Controls.Add(this.label_TestingHome_MinPosBefore_Left);
            this.panel_SweepLeft_Data.Controls.Add(this.pictureBox_TestingHome_MinPositionAfter_PassFail_Left);
            this.panel_SweepLeft_Data.Controls.Add(this.label_TestingHome_MinPositionAfter_PassCriterion_Left);
            this.panel_SweepLeft_Data.Controls.Add(this.pictureBox_TestingHome_MinPositionBefore_PassFail_Left);
            this.panel_SweepLeft_Data.Controls.Add(this.label_TestingHome_MinPositionBefore_PassCriterion_Left);
            this.panel_SweepLeft_Data.Controls.Add(this.label_TestingHome_PassFail_Left);
            this.panel_SweepLeft_Data.Controls.Add(this.label_TestingEnd_MaxPositions_Left);
            this.panel_SweepLeft_Data.Controls.Add(this.label_PleaseEnterARange_Left);
            this.panel_SweepLeft_Data.Controls.Add(this.button_TestLeftHome);
            this.panel_SweepLeft_Data.Controls.Add(this.textBox_Range_Left);
            this.panel_SweepLeft_Data.Controls.Add(this.label_Range_Left);
            this.panel_SweepLeft_Data.Controls.Add(this.label_TestingEnd_MaxPosAfter_Left);
            this.panel_SweepLeft_Data.Controls.Add(this.button_Pause);
            this.panel_SweepLeft_Data.Controls.Add(this.textBox_TestingEnd_MaxPositionAfter_Left);
            this.panel_SweepLeft_Data.Controls.Add(this.textBox_TestingEnd_MaxPositionBefore_Left);
            this.panel_SweepLeft_Data.Controls.Add(this.label_TestingEnd_MaxPosBefore_Left);
            this.panel_SweepLeft_Data.Controls.Add(this.pictureBox_TestingEnd_MaxPositionAfter_PassFail_Left);
            this.panel_SweepLeft_Data.Controls.Add(this.label_TestingEnd_MaxPositionAfter_PassCriterion_Left);
            this.panel_SweepLeft_Data.Controls.Add(this.pictureBox_TestingEnd_MaxPositionBefore_PassFail_Left);
            this.panel_SweepLeft_Data.Controls.Add(this.label_TestingEnd_MaxPositionBefore_PassCriterion_Left);
            this.panel_SweepLeft_Data.Controls.Add(this.button_TestLeftEnd);
            this.panel_SweepLeft_Data.Controls.Add(this.label_TestingEnd_PassFail_Left);
            this.panel_SweepLeft_Data.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_SweepLeft_Data.Location = new System.Drawing.Point(0, 0);
            this.panel_SweepLeft_Data.Margin = new System.Windows.Forms.Padding(0);
            this.panel_SweepLeft_Data.Name = "panel_SweepLeft_Data";
            this.panel_SweepLeft_Data.Size = new System.Drawing.Size(382, 284);
            this.panel_SweepLeft_Data.TabIndex = 0;
            // 
            // label_TestingHome_MinPositions_Left
            // 
            this.label_TestingHome_MinPositions_Left.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.label_TestingHome_MinPositions_Left.AutoSize = true;
            this.label_TestingHome_MinPositions_Left.Location = new System.Drawing.Point(230, 155);
            this.label_TestingHome_MinPositions_Left.Name = "label_TestingHome_MinPositions_Left";
            this.label_TestingHome_MinPositions_Left.Size = new System.Drawing.Size(69, 13);
            this.label_TestingHome_MinPositions_Left.TabIndex = 936;
            this.label_TestingHome_MinPositions_Left.Text = "Min Positions";
            // 
            // label_TestingHome_MinPosAfter_Left
            // 
            this.label_TestingHome_MinPosAfter_Left.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.label_TestingHome_MinPosAfter_Left.AutoSize = true;
            this.label_TestingHome_MinPosAfter_Left.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_TestingHome_MinPosAfter_Left.Location = new System.Drawing.Point(240, 211);
            this.label_TestingHome_MinPosAfter_Left.Name = "label_TestingHome_MinPosAfter_Left";
            this.label_TestingHome_MinPosAfter_Left.Size = new System.Drawing.Size(20, 9);
            this.label_TestingHome_MinPosAfter_Left.TabIndex = 935;
            this.label_TestingHome_MinPosAfter_Left.Text = "after";
            // 
            // textBox_TestingHome_MinPositionAfter_Left
            // 
            this.textBox_TestingHome_MinPositionAfter_Left.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.textBox_TestingHome_MinPositionAfter_Left.Location = new System.Drawing.Point(267, 206);
            this.textBox_TestingHome_MinPositionAfter_Left.Name = "textBox_TestingHome_MinPositionAfter_Left";
            this.textBox_TestingHome_MinPositionAfter_Left.ReadOnly = true;
            this.textBox_TestingHome_MinPositionAfter_Left.Size = new System.Drawing.Size(34, 20);
            this.textBox_TestingHome_MinPositionAfter_Left.TabIndex = 934;
            // 
            // textBox_TestingHome_MinPositionBefore_Left
            // 
            this.textBox_TestingHome_MinPositionBefore_Left.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.textBox_TestingHome_MinPositionBefore_Left.Location = new System.Drawing.Point(267, 180);
            this.textBox_TestingHome_MinPositionBefore_Left.Name = "textBox_TestingHome_MinPositionBefore_Left";
            this.textBox_TestingHome_MinPositionBefore_Left.ReadOnly = true;
            this.textBox_TestingHome_MinPositionBefore_Left.Size = new System.Drawing.Size(34, 20);
            this.textBox_TestingHome_MinPositionBefore_Left.TabIndex = 933;
            // 
            // label_TestingHome_MinPosBefore_Left
            // 
            this.label_TestingHome_MinPosBefore_Left.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.label_TestingHome_MinPosBefore_Left.AutoSize = true;
            this.label_TestingHome_MinPosBefore_Left.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_TestingHome_MinPosBefore_Left.Location = new System.Drawing.Point(233, 184);
            this.label_TestingHome_MinPosBefore_Left.Name = "label_TestingHome_MinPosBefore_Left";
            this.label_TestingHome_MinPosBefore_Left.Size = new System.Drawing.Size(26, 9);
            this.label_TestingHome_MinPosBefore_Left.TabIndex = 932;
            this.label_TestingHome_MinPosBefore_Left.Text = "before";
            // 
            // pictureBox_TestingHome_MinPositionAfter_PassFail_Left
            // 
            this.pictureBox_TestingHome_MinPositionAfter_PassFail_Left.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.pictureBox_TestingHome_MinPositionAfter_PassFail_Left.Location = new System.Drawing.Point(316, 205);
            this.pictureBox_TestingHome_MinPositionAfter_PassFail_Left.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox_TestingHome_MinPositionAfter_PassFail_Left.Name = "pictureBox_TestingHome_MinPositionAfter_PassFail_Left";
            this.pictureBox_TestingHome_MinPositionAfter_PassFail_Left.Size = new System.Drawing.Size(22, 24);
            this.pictureBox_TestingHome_MinPositionAfter_PassFail_Left.TabIndex = 930;
            this.pictureBox_TestingHome_MinPositionAfter_PassFail_Left.TabStop = false;
            // 
            // label_TestingHome_MinPositionAfter_PassCriterion_Left
            // 
            this.label_TestingHome_MinPositionAfter_PassCriterion_Left.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.label_TestingHome_MinPositionAfter_PassCriterion_Left.AutoSize = true;
            this.label_TestingHome_MinPositionAfter_PassCriterion_Left.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_TestingHome_MinPositionAfter_PassCriterion_Left.Location = new System.Drawing.Point(344, 210);
            this.label_TestingHome_MinPositionAfter_PassCriterion_Left.Name = "label_TestingHome_MinPositionAfter_PassCriterion_Left";
            this.label_TestingHome_MinPositionAfter_PassCriterion_Left.Size = new System.Drawing.Size(51, 9);
            this.label_TestingHome_MinPositionAfter_PassCriterion_Left.TabIndex = 931;
            this.label_TestingHome_MinPositionAfter_PassCriterion_Left.Text = "pass criterion";
            // 
            // pictureBox_TestingHome_MinPositionBefore_PassFail_Left
            // 
            this.pictureBox_TestingHome_MinPositionBefore_PassFail_Left.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.pictureBox_TestingHome_MinPositionBefore_PassFail_Left.Location = new System.Drawing.Point(316, 179);
            this.pictureBox_TestingHome_MinPositionBefore_PassFail_Left.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox_TestingHome_MinPositionBefore_PassFail_Left.Name = "pictureBox_TestingHome_MinPositionBefore_PassFail_Left";
            this.pictureBox_TestingHome_MinPositionBefore_PassFail_Left.Size = new System.Drawing.Size(22, 24);
            this.pictureBox_TestingHome_MinPositionBefore_PassFail_Left.TabIndex = 928;
            this.pictureBox_TestingHome_MinPositionBefore_PassFail_Left.TabStop = false;
            // 
            // label_TestingHome_MinPositionBefore_PassCriterion_Left
            // 
            this.label_TestingHome_MinPositionBefore_PassCriterion_Left.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.label_TestingHome_MinPositionBefore_PassCriterion_Left.AutoSize = true;
            this.label_TestingHome_MinPositionBefore_PassCriterion_Left.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_TestingHome_MinPositionBefore_PassCriterion_Left.Location = new System.Drawing.Point(344, 184);
            this.label_TestingHome_MinPositionBefore_PassCriterion_Left.Name = "label_TestingHome_MinPositionBefore_PassCriterion_Left";
            this.label_TestingHome_MinPositionBefore_PassCriterion_Left.Size = new System.Drawing.Size(51, 9);
            this.label_TestingHome_MinPositionBefore_PassCriterion_Left.TabIndex = 929;
            this.label_TestingHome_MinPositionBefore_PassCriterion_Left.Text = "pass criterion";
            // 
            // label_TestingHome_PassFail_Left
            // 
            this.label_TestingHome_PassFail_Left.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.label_TestingHome_PassFail_Left.AutoSize = true;
            this.label_TestingHome_PassFail_Left.Location = new System.Drawing.Point(314, 155);
            this.label_TestingHome_PassFail_Left.Name = "label_TestingHome_PassFail_Left";
            this.label_TestingHome_PassFail_Left.Size = new System.Drawing.Size(57, 13);
            this.label_TestingHome_PassFail_Left.TabIndex = 927;
            this.label_TestingHome_PassFail_Left.Text = "Pass / Fail";
            // 
            // label_TestingEnd_MaxPositions_Left
            // 
            this.label_TestingEnd_MaxPositions_Left.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.label_TestingEnd_MaxPositions_Left.AutoSize = true;
            this.label_TestingEnd_MaxPositions_Left.Location = new System.Drawing.Point(12, 155);
            this.label_TestingEnd_MaxPositions_Left.Name = "label_TestingEnd_MaxPositions_Left";
            this.label_TestingEnd_MaxPositions_Left.Size = new System.Drawing.Size(72, 13);
            this.label_TestingEnd_MaxPositions_Left.TabIndex = 926;
            this.label_TestingEnd_MaxPositions_Left.Text = "Max Positions";
            // 
            // label_PleaseEnterARange_Left
            // 
            this.label_PleaseEnterARange_Left.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.label_PleaseEnterARange_Left.AutoSize = true;
            this.label_PleaseEnterARange_Left.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_PleaseEnterARange_Left.Location = new System.Drawing.Point(148, 99);
            this.label_PleaseEnterARange_Left.Name = "label_PleaseEnterARange_Left";
            this.label_PleaseEnterARange_Left.Size = new System.Drawing.Size(73, 9);
            this.label_PleaseEnterARange_Left.TabIndex = 925;
            this.label_PleaseEnterARange_Left.Text = "please enter a range";
            this.label_PleaseEnterARange_Left.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button_TestLeftHome
            // 
            this.button_TestLeftHome.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.button_TestLeftHome.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(255)))));
            this.button_TestLeftHome.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(255)))));
            this.button_TestLeftHome.FlatAppearance.BorderSize = 2;
            this.button_TestLeftHome.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(255)))));
            this.button_TestLeftHome.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(255)))));
            this.button_TestLeftHome.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_TestLeftHome.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_TestLeftHome.Location = new System.Drawing.Point(232, 49);
            this.button_TestLeftHome.Name = "button_TestLeftHome";
            this.button_TestLeftHome.Size = new System.Drawing.Size(128, 61);
            this.button_TestLeftHome.TabIndex = 924;
            this.button_TestLeftHome.Text = "Test Left Home \r\n(in a 5.0 cc cavity)";
            this.button_TestLeftHome.UseVisualStyleBackColor = false;
            this.button_TestLeftHome.Click += new System.EventHandler(this.button_TestLeftHome_Click);
            // 
            // textBox_Range_Left
            // 
            this.textBox_Range_Left.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.textBox_Range_Left.Location = new System.Drawing.Point(157, 78);
            this.textBox_Range_Left.Name = "textBox_Range_Left";
            this.textBox_Range_Left.Size = new System.Drawing.Size(57, 20);
            this.textBox_Range_Left.TabIndex = 923;
            this.textBox_Range_Left.TextChanged += new System.EventHandler(this.textBox_Range_Left_TextChanged);
            // 
            // label_Range_Left
            // 
            this.label_Range_Left.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.label_Range_Left.AutoSize = true;
            this.label_Range_Left.Location = new System.Drawing.Point(166, 49);
            this.label_Range_Left.Name = "label_Range_Left";
            this.label_Range_Left.Size = new System.Drawing.Size(39, 13);
            this.label_Range_Left.TabIndex = 922;
            this.label_Range_Left.Text = "Range";
            // 
            // label_TestingEnd_MaxPosAfter_Left
            // 
            this.label_TestingEnd_MaxPosAfter_Left.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.label_TestingEnd_MaxPosAfter_Left.AutoSize = true;
            this.label_TestingEnd_MaxPosAfter_Left.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_TestingEnd_MaxPosAfter_Left.Location = new System.Drawing.Point(22, 209);
            this.label_TestingEnd_MaxPosAfter_Left.Name = "label_TestingEnd_MaxPosAfter_Left";
            this.label_TestingEnd_MaxPosAfter_Left.Size = new System.Drawing.Size(20, 9);
            this.label_TestingEnd_MaxPosAfter_Left.TabIndex = 900;
            this.label_TestingEnd_MaxPosAfter_Left.Text = "after";
            // 
            // button_Pause
            // 
            this.button_Pause.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Pause.Location = new System.Drawing.Point(297, 262);
            this.button_Pause.Name = "button_Pause";
            this.button_Pause.Size = new System.Drawing.Size(74, 23);
            this.button_Pause.TabIndex = 918;
            this.button_Pause.Text = "Pause";
            this.button_Pause.UseVisualStyleBackColor = true;
            this.button_Pause.Click += new System.EventHandler(this.button_Pause_Click);
            // 
            // textBox_TestingEnd_MaxPositionAfter_Left
            // 
            this.textBox_TestingEnd_MaxPositionAfter_Left.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.textBox_TestingEnd_MaxPositionAfter_Left.Location = new System.Drawing.Point(50, 206);
            this.textBox_TestingEnd_MaxPositionAfter_Left.Name = "textBox_TestingEnd_MaxPositionAfter_Left";
            this.textBox_TestingEnd_MaxPositionAfter_Left.ReadOnly = true;
            this.textBox_TestingEnd_MaxPositionAfter_Left.Size = new System.Drawing.Size(34, 20);
            this.textBox_TestingEnd_MaxPositionAfter_Left.TabIndex = 899;
            // 
            // textBox_TestingEnd_MaxPositionBefore_Left
            // 
            this.textBox_TestingEnd_MaxPositionBefore_Left.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.textBox_TestingEnd_MaxPositionBefore_Left.Location = new System.Drawing.Point(50, 180);
            this.textBox_TestingEnd_MaxPositionBefore_Left.Name = "textBox_TestingEnd_MaxPositionBefore_Left";
            this.textBox_TestingEnd_MaxPositionBefore_Left.ReadOnly = true;
            this.textBox_TestingEnd_MaxPositionBefore_Left.Size = new System.Drawing.Size(34, 20);
            this.textBox_TestingEnd_MaxPositionBefore_Left.TabIndex = 897;
            // 
            // label_TestingEnd_MaxPosBefore_Left
            // 
            this.label_TestingEnd_MaxPosBefore_Left.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.label_TestingEnd_MaxPosBefore_Left.AutoSize = true;
            this.label_TestingEnd_MaxPosBefore_Left.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_TestingEnd_MaxPosBefore_Left.Location = new System.Drawing.Point(16, 184);
            this.label_TestingEnd_MaxPosBefore_Left.Name = "label_TestingEnd_MaxPosBefore_Left";
            this.label_TestingEnd_MaxPosBefore_Left.Size = new System.Drawing.Size(26, 9);
            this.label_TestingEnd_MaxPosBefore_Left.TabIndex = 896;
            this.label_TestingEnd_MaxPosBefore_Left.Text = "before";
            // 
            // pictureBox_TestingEnd_MaxPositionAfter_PassFail_Left
            // 
            this.pictureBox_TestingEnd_MaxPositionAfter_PassFail_Left.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.pictureBox_TestingEnd_MaxPositionAfter_PassFail_Left.Location = new System.Drawing.Point(97, 205);
            this.pictureBox_TestingEnd_MaxPositionAfter_PassFail_Left.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox_TestingEnd_MaxPositionAfter_PassFail_Left.Name = "pictureBox_TestingEnd_MaxPositionAfter_PassFail_Left";
            this.pictureBox_TestingEnd_MaxPositionAfter_PassFail_Left.Size = new System.Drawing.Size(22, 24);
            this.pictureBox_TestingEnd_MaxPositionAfter_PassFail_Left.TabIndex = 894;
            this.pictureBox_TestingEnd_MaxPositionAfter_PassFail_Left.TabStop = false;
            // 
            // label_TestingEnd_MaxPositionAfter_PassCriterion_Left
            // 
            this.label_TestingEnd_MaxPositionAfter_PassCriterion_Left.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.label_TestingEnd_MaxPositionAfter_PassCriterion_Left.AutoSize = true;
            this.label_TestingEnd_MaxPositionAfter_PassCriterion_Left.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_TestingEnd_MaxPositionAfter_PassCriterion_Left.Location = new System.Drawing.Point(124, 210);
            this.label_TestingEnd_MaxPositionAfter_PassCriterion_Left.Name = "label_TestingEnd_MaxPositionAfter_PassCriterion_Left";
            this.label_TestingEnd_MaxPositionAfter_PassCriterion_Left.Size = new System.Drawing.Size(51, 9);
            this.label_TestingEnd_MaxPositionAfter_PassCriterion_Left.TabIndex = 895;
            this.label_TestingEnd_MaxPositionAfter_PassCriterion_Left.Text = "pass criterion";
            // 
            // pictureBox_TestingEnd_MaxPositionBefore_PassFail_Left
            // 
            this.pictureBox_TestingEnd_MaxPositionBefore_PassFail_Left.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.pictureBox_TestingEnd_MaxPositionBefore_PassFail_Left.Location = new System.Drawing.Point(97, 179);
            this.pictureBox_TestingEnd_MaxPositionBefore_PassFail_Left.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox_TestingEnd_MaxPositionBefore_PassFail_Left.Name = "pictureBox_TestingEnd_MaxPositionBefore_PassFail_Left";
            this.pictureBox_TestingEnd_MaxPositionBefore_PassFail_Left.Size = new System.Drawing.Size(22, 24);
            this.pictureBox_TestingEnd_MaxPositionBefore_PassFail_Left.TabIndex = 892;
            this.pictureBox_TestingEnd_MaxPositionBefore_PassFail_Left.TabStop = false;
            // 
            // label_TestingEnd_MaxPositionBefore_PassCriterion_Left
            // 
            this.label_TestingEnd_MaxPositionBefore_PassCriterion_Left.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.label_TestingEnd_MaxPositionBefore_PassCriterion_Left.AutoSize = true;
            this.label_TestingEnd_MaxPositionBefore_PassCriterion_Left.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_TestingEnd_MaxPositionBefore_PassCriterion_Left.Location = new System.Drawing.Point(124, 184);
            this.label_TestingEnd_MaxPositionBefore_PassCriterion_Left.Name = "label_TestingEnd_MaxPositionBefore_PassCriterion_Left";
            this.label_TestingEnd_MaxPositionBefore_PassCriterion_Left.Size = new System.Drawing.Size(51, 9);
            this.label_TestingEnd_MaxPositionBefore_PassCriterion_Left.TabIndex = 893;
            this.label_TestingEnd_MaxPositionBefore_PassCriterion_Left.Text = "pass criterion";
            // 
            // button_TestLeftEnd
            // 
            this.button_TestLeftEnd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.button_TestLeftEnd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(255)))));
            this.button_TestLeftEnd.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(255)))));
            this.button_TestLeftEnd.FlatAppearance.BorderSize = 2;
            this.button_TestLeftEnd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(255)))));
            this.button_TestLeftEnd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(255)))));
            this.button_TestLeftEnd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_TestLeftEnd.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_TestLeftEnd.Location = new System.Drawing.Point(14, 49);
            this.button_TestLeftEnd.Name = "button_TestLeftEnd";
            this.button_TestLeftEnd.Size = new System.Drawing.Size(128, 61);
            this.button_TestLeftEnd.TabIndex = 855;
            this.button_TestLeftEnd.Text = "Test Left End \r\n(in a 5.0 cc cavity)";
            this.button_TestLeftEnd.UseVisualStyleBackColor = false;
            this.button_TestLeftEnd.Click += new System.EventHandler(this.button_TestLeftEnd_Click);
            // 
            // label_TestingEnd_PassFail_Left
            // 
            this.label_TestingEnd_PassFail_Left.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.label_TestingEnd_PassFail_Left.AutoSize = true;
            this.label_TestingEnd_PassFail_Left.Location = new System.Drawing.Point(94, 155);
            this.label_TestingEnd_PassFail_Left.Name = "label_TestingEnd_PassFail_Left";
            this.label_TestingEnd_PassFail_Left.Size = new System.Drawing.Size(57, 13);
            this.label_TestingEnd_PassFail_Left.TabIndex = 877;
            this.label_TestingEnd_PassFail_Left.Text = "Pass / Fail";
            // 
            // timerUpdate
            // 
            this.timerUpdate.Tick += new System.EventHandler(this.timerUpdate_Tick);
            // 
            // UserControlFactoryTestSealLostOverrun
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.tableLayoutPanel_Main);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "UserControlFactoryTestSealLostOverrun";
            this.Size = new System.Drawing.Size(765, 497);
            this.Load += new System.EventHandler(this.UserControlFactoryTestSealLostOverrun_Load);
            this.tableLayoutPanel_Main.ResumeLayout(false);
            this.panel_SweepRight_Graph.ResumeLayout(false);
            this.panel_SweepRight_Graph.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Position)).EndInit();
            this.panel_SweepRight_Data.ResumeLayout(false);
            this.panel_SweepRight_Data.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_TestingHome_MinPositionAfter_PassFail_Right)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_TestingHome_MinPositionBefore_PassFail_Right)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_TestingEnd_MaxPositionAfter_PassFail_Right)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_TestingEnd_MaxPositionBefore_PassFail_Right)).EndInit();
            this.panel_SweepLeft_Graph.ResumeLayout(false);
            this.panel_SweepLeft_Graph.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Pressure)).EndInit();
            this.panel_SweepLeft_Data.ResumeLayout(false);
            this.panel_SweepLeft_Data.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_TestingHome_MinPositionAfter_PassFail_Left)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_TestingHome_MinPositionBefore_PassFail_Left)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_TestingEnd_MaxPositionAfter_PassFail_Left)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_TestingEnd_MaxPositionBefore_PassFail_Left)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private TableLayoutPanel tableLayoutPanel_Main;
        private Panel panel_SweepRight_Graph;
        private Panel panel_SweepRight_Data;
        private PictureBox pictureBox_TestingEnd_MaxPositionAfter_PassFail_Right;
        private Label label_TestingEnd_MaxPositionAfter_PassCriterion_Right;
        private PictureBox pictureBox_TestingEnd_MaxPositionBefore_PassFail_Right;
        private Label label_TestingEnd_MaxPositionBefore_PassCriterion_Right;
        private TextBox textBox_CurrentPosition_Right;
        private TextBox textBox_CurrentPressure_Right;
        private Button button_TestRightEnd;
        private Label label_TestingEnd_PassFail_Right;
        private Panel panel_SweepLeft_Graph;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_Pressure;
        private Panel panel_SweepLeft_Data;
        private PictureBox pictureBox_TestingEnd_MaxPositionAfter_PassFail_Left;
        private Label label_TestingEnd_MaxPositionAfter_PassCriterion_Left;
        private PictureBox pictureBox_TestingEnd_MaxPositionBefore_PassFail_Left;
        private Label label_TestingEnd_MaxPositionBefore_PassCriterion_Left;
        private Button button_TestLeftEnd;
        private TextBox textBox_CurrentPosition_Left;
        private Label label_TestingEnd_PassFail_Left;
        private TextBox textBox_CurrentPressure_Left;
        private Timer timerUpdate;
        private Label label_TestingEnd_MaxPosAfter_Right;
        private TextBox textBox_TestingEnd_MaxPositionAfter_Right;
        private TextBox textBox_TestingEnd_MaxPositionBefore_Right;
        private Label label_TestingEnd_MaxPosBefore_Right;
        private Label label_TestingEnd_MaxPosAfter_Left;
        private TextBox textBox_TestingEnd_MaxPositionAfter_Left;
        private TextBox textBox_TestingEnd_MaxPositionBefore_Left;
        private Label label_TestingEnd_MaxPosBefore_Left;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_Position;
        private Button button_Play;
        private Button button_Pause;
        private TextBox textBox_Range_Right;
        private Label label_Range_Right;
        private TextBox textBox_Range_Left;
        private Label label_Range_Left;
        private Label label_PleaseEnterARange_Right;
        private Button button_TestRightHome;
        private Button button_TestLeftHome;
        private Label label_PleaseEnterARange_Left;
        private Label label_TestingEnd_MaxPositions_Left;
        private Label label_TestingHome_MinPositions_Left;
        private Label label_TestingHome_MinPosAfter_Left;
        private TextBox textBox_TestingHome_MinPositionAfter_Left;
        private TextBox textBox_TestingHome_MinPositionBefore_Left;
        private Label label_TestingHome_MinPosBefore_Left;
        private PictureBox pictureBox_TestingHome_MinPositionAfter_PassFail_Left;
        private Label label_TestingHome_MinPositionAfter_PassCriterion_Left;
        private PictureBox pictureBox_TestingHome_MinPositionBefore_PassFail_Left;
        private Label label_TestingHome_MinPositionBefore_PassCriterion_Left;
        private Label label_TestingHome_PassFail_Left;
        private Label label_TestingEnd_MaxPositions_Right;
        private Label label_TestingHome_MinPositions_Right;
        private Label label_TestingHome_MinPosAfter_Right;
        private TextBox textBox_TestingHome_MinPositionAfter_Right;
        private TextBox textBox_TestingHome_MinPositionBefore_Right;
        private Label label_TestingHome_MinPosBefore_Right;
        private PictureBox pictureBox_TestingHome_MinPositionAfter_PassFail_Right;
        private Label label_TestingHome_MinPositionAfter_PassCriterion_Right;
        private PictureBox pictureBox_TestingHome_MinPositionBefore_PassFail_Right;
        private Label label_TestingHome_MinPositionBefore_PassCriterion_Right;
        private Label label_TestingHome_PassFail_Right;
    }
}
