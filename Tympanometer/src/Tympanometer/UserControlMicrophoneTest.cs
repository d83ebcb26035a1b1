/*
 * Builds a Windows Forms panel with a chart above a bottom strip that holds two measure buttons
 * and two result labels. The constructor fills four fixed series (two reference curves and the
 * upper and lower limits) at the same ten frequencies from 0 to 8000 Hz. The left and right mic
 * series start empty. Disposal runs through ReleaseResources, which passes any held native pointer
 * to Module1.rnc before disposing the component container.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Media;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Tympanometer
{
	public partial class UserControlMicrophoneTest : UserControl
	{
		/// <summary>
		/// Runs a microphone frequency-response test for one side at a time and shows the result
		/// against the fixed curves. A measure button calls StartMeasurement, which clears that
		/// side's curve, locks both buttons, starts the native measurement through mp and turns on
		/// the timer. Each tick polls mp until it reports completion, then copies the measured
		/// points into the side's series and grades them with ResponsePasses. ResponsePasses reads
		/// its reference and limits back out of the chart series, so those series must be filled
		/// before any grading. The mp pointer is the one piece of state shared by every measurement
		/// step.
		/// </summary>
		private System.Windows.Forms.Timer timerUpdate;
		private Button buttonMeasureLeftFR;
		private Button buttonMeasureRightFR;
		private TableLayoutPanel tableLayoutPanel1;
		private Chart chart1;
		private Panel panel1;
		private Label lbl_right_result;
		private Label lbl_left_result;
		private IContainer components;
		/// <summary>
		/// Native pointer; null means there is nothing to pass to Module1.rnc on release.
		/// </summary>
		private unsafe FactoryTestMicrophone* mp;

		public unsafe UserControlMicrophoneTest()
		{
			// mp is created before any control exists, and every measurement method reads it
			// directly.
			mp = FactoryTestMicrophone.Create();
			InitializeComponent();
			// Series are fetched by the Name strings set in InitializeComponent, so that must run
			// first and the names must match exactly, or the lookup fails. The points at 0 and
			// 31.5 Hz share a value, so each curve runs flat from the axis start.
			chart1.Series["SPV08A0L"].Points.AddXY(0, -24);
			chart1.Series["SPV08A0L"].Points.AddXY(31.5, -24);
			chart1.Series["SPV08A0L"].Points.AddXY(63, -20);
			chart1.Series["SPV08A0L"].Points.AddXY(125, -9);
			chart1.Series["SPV08A0L"].Points.AddXY(250, -4.75);
			chart1.Series["SPV08A0L"].Points.AddXY(500, 0);
			chart1.Series["SPV08A0L"].Points.AddXY(1000, 0);
			chart1.Series["SPV08A0L"].Points.AddXY(2000, 4);
			chart1.Series["SPV08A0L"].Points.AddXY(4000, 7);
			chart1.Series["SPV08A0L"].Points.AddXY(8000, 4);
			chart1.Series["SPV08A0L-0.5cm3"].Points.AddXY(0, -6);
			chart1.Series["SPV08A0L-0.5cm3"].Points.AddXY(31.5, -6);
			chart1.Series["SPV08A0L-0.5cm3"].Points.AddXY(63, -7);
			chart1.Series["SPV08A0L-0.5cm3"].Points.AddXY(125, -7);
			chart1.Series["SPV08A0L-0.5cm3"].Points.AddXY(250, -5);
			chart1.Series["SPV08A0L-0.5cm3"].Points.AddXY(500, -5);
			chart1.Series["SPV08A0L-0.5cm3"].Points.AddXY(1000, -5);
			chart1.Series["SPV08A0L-0.5cm3"].Points.AddXY(2000, -5);
			chart1.Series["SPV08A0L-0.5cm3"].Points.AddXY(4000, 2);
			chart1.Series["SPV08A0L-0.5cm3"].Points.AddXY(8000, 5.5);
			chart1.Series["Upper Limit"].Points.AddXY(0, 3);
			chart1.Series["Upper Limit"].Points.AddXY(31.5, 3);
			chart1.Series["Upper Limit"].Points.AddXY(63, 3);
			chart1.Series["Upper Limit"].Points.AddXY(125, 3);
			chart1.Series["Upper Limit"].Points.AddXY(250, 3);
			chart1.Series["Upper Limit"].Points.AddXY(500, 3);
			chart1.Series["Upper Limit"].Points.AddXY(1000, 3);
			chart1.Series["Upper Limit"].Points.AddXY(2000, 3);
			chart1.Series["Upper Limit"].Points.AddXY(4000, 3);
			chart1.Series["Upper Limit"].Points.AddXY(8000, 3);
			chart1.Series["Lower Limit"].Points.AddXY(0, -15);
			chart1.Series["Lower Limit"].Points.AddXY(31.5, -15);
			chart1.Series["Lower Limit"].Points.AddXY(63, -10);
			chart1.Series["Lower Limit"].Points.AddXY(125, -1);
			chart1.Series["Lower Limit"].Points.AddXY(250, 2.5);
			chart1.Series["Lower Limit"].Points.AddXY(500, 7);
			chart1.Series["Lower Limit"].Points.AddXY(1000, 7);
			chart1.Series["Lower Limit"].Points.AddXY(2000, 11);
			chart1.Series["Lower Limit"].Points.AddXY(4000, 14);
			chart1.Series["Lower Limit"].Points.AddXY(8000, 11);
		}

		private unsafe void ReleaseResources()
		{
			// The pointer is read once into a local, and only a non-null value is passed on.
			FactoryTestMicrophone* microphone = mp;
			if (microphone != null)
			{
				Module1.rnc(microphone, 1u);
			}
			// Clearing the field means a second release skips the native call.
			mp = null;
			if (components != null)
			{
				components.Dispose();
			}
		}

		/// <summary>
		/// Row 0 of the table gives the chart all the spare height, and row 1 keeps the button
		/// strip at a fixed 40 pixels.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			ChartArea chartArea1 = new ChartArea();
			Legend legend1 = new Legend();
			Series seriesLeftMic = new Series();
			Series seriesRightMic = new Series();
			Series seriesUpperLimit = new Series();
			Series seriesLowerLimit = new Series();
			Series seriesReference = new Series();
			Series seriesReferenceCoupler = new Series();
			timerUpdate = new System.Windows.Forms.Timer(components);
			buttonMeasureLeftFR = new Button();
			buttonMeasureRightFR = new Button();
			tableLayoutPanel1 = new TableLayoutPanel();
			chart1 = new Chart();
			panel1 = new Panel();
			lbl_right_result = new Label();
			lbl_left_result = new Label();
			tableLayoutPanel1.SuspendLayout();
			((ISupportInitialize)chart1).BeginInit();
			panel1.SuspendLayout();
			SuspendLayout();
			// 
			// timerUpdate
			// 
			timerUpdate.Tick += new EventHandler(OnTimerUpdateTick);
			// 
			// buttonMeasureLeftFR
			// 
			buttonMeasureLeftFR.Location = new Point(66, 3);
			buttonMeasureLeftFR.Name = "buttonMeasureLeftFR";
			buttonMeasureLeftFR.Size = new Size(206, 23);
			buttonMeasureLeftFR.TabIndex = 8;
			buttonMeasureLeftFR.Text = "Measure Left Frequency Response";
			buttonMeasureLeftFR.UseVisualStyleBackColor = true;
			buttonMeasureLeftFR.Click += new EventHandler(OnButtonMeasureLeftFR);
			// 
			// buttonMeasureRightFR
			// 
			buttonMeasureRightFR.Location = new Point(496, 3);
			buttonMeasureRightFR.Name = "buttonMeasureRightFR";
			buttonMeasureRightFR.Size = new Size(197, 23);
			buttonMeasureRightFR.TabIndex = 9;
			buttonMeasureRightFR.Text = "Measure Right Frequency Response";
			buttonMeasureRightFR.UseVisualStyleBackColor = true;
			buttonMeasureRightFR.Click += new EventHandler(OnButtonClickMeasureRightFR);
			// 
			// tableLayoutPanel1
			// 
			tableLayoutPanel1.ColumnCount = 1;
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			tableLayoutPanel1.Controls.Add(chart1, 0, 0);
			tableLayoutPanel1.Controls.Add(panel1, 0, 1);
			tableLayoutPanel1.Dock = DockStyle.Fill;
			tableLayoutPanel1.Location = new Point(0, 0);
			tableLayoutPanel1.Name = "tableLayoutPanel1";
			tableLayoutPanel1.RowCount = 2;
			tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
			tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40f));
			tableLayoutPanel1.Size = new Size(837, 475);
			tableLayoutPanel1.TabIndex = 10;
			// 
			// chart1
			// 
			chartArea1.AxisX.Interval = 1000d;
			chartArea1.AxisX.MajorGrid.LineColor = Color.Gray;
			chartArea1.AxisX.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
			chartArea1.AxisX.Maximum = 8000d;
			chartArea1.AxisX.Minimum = 0d;
			chartArea1.AxisX.Title = "Frequency [Hz]";
			chartArea1.AxisY.Interval = 10d;
			chartArea1.AxisY.MajorGrid.LineColor = Color.Gray;
			chartArea1.AxisY.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
			chartArea1.AxisY.Maximum = 1d;
			chartArea1.AxisY.Minimum = -100d;
			chartArea1.AxisY.Title = "Mic Level [dBFS]";
			chartArea1.Name = "ChartArea1";
			chart1.ChartAreas.Add(chartArea1);
			chart1.Dock = DockStyle.Fill;
			legend1.DockedToChartArea = "ChartArea1";
			legend1.Name = "Legend1";
			chart1.Legends.Add(legend1);
			chart1.Location = new Point(3, 3);
			chart1.Name = "chart1";
			seriesLeftMic.BorderWidth = 2;
			seriesLeftMic.ChartArea = "ChartArea1";
			seriesLeftMic.ChartType = SeriesChartType.Line;
			seriesLeftMic.Color = Color.Blue;
			seriesLeftMic.Legend = "Legend1";
			seriesLeftMic.MarkerSize = 7;
			seriesLeftMic.MarkerStyle = MarkerStyle.Circle;
			seriesLeftMic.Name = "Left Mic";
			seriesRightMic.BorderWidth = 2;
			seriesRightMic.ChartArea = "ChartArea1";
			seriesRightMic.ChartType = SeriesChartType.Line;
			seriesRightMic.Color = Color.Red;
			seriesRightMic.Legend = "Legend1";
			seriesRightMic.MarkerSize = 7;
			seriesRightMic.MarkerStyle = MarkerStyle.Circle;
			seriesRightMic.Name = "Right Mic";
			seriesUpperLimit.BorderDashStyle = ChartDashStyle.Dot;
			seriesUpperLimit.ChartArea = "ChartArea1";
			seriesUpperLimit.ChartType = SeriesChartType.FastLine;
			seriesUpperLimit.Color = Color.FromArgb(64, 64, 64);
			seriesUpperLimit.Legend = "Legend1";
			seriesUpperLimit.Name = "Upper Limit";
			seriesLowerLimit.BorderDashStyle = ChartDashStyle.Dot;
			seriesLowerLimit.BorderWidth = 2;
			seriesLowerLimit.ChartArea = "ChartArea1";
			seriesLowerLimit.ChartType = SeriesChartType.FastLine;
			seriesLowerLimit.Color = Color.FromArgb(64, 64, 64);
			seriesLowerLimit.Legend = "Legend1";
			seriesLowerLimit.Name = "Lower Limit";
			seriesReference.ChartArea = "ChartArea1";
			seriesReference.ChartType = SeriesChartType.Line;
			seriesReference.Color = Color.FromArgb(64, 64, 64);
			seriesReference.Legend = "Legend1";
			seriesReference.MarkerSize = 7;
			seriesReference.MarkerStyle = MarkerStyle.Circle;
			seriesReference.Name = "SPV08A0L";
			seriesReferenceCoupler.ChartArea = "ChartArea1";
			seriesReferenceCoupler.ChartType = SeriesChartType.Line;
			seriesReferenceCoupler.Color = Color.DarkGray;
			seriesReferenceCoupler.Legend = "Legend1";
			seriesReferenceCoupler.MarkerStyle = MarkerStyle.Square;
			seriesReferenceCoupler.Name = "SPV08A0L-0.5cm3";
			chart1.Series.Add(seriesLeftMic);
			chart1.Series.Add(seriesRightMic);
			chart1.Series.Add(seriesUpperLimit);
			chart1.Series.Add(seriesLowerLimit);
			chart1.Series.Add(seriesReference);
			chart1.Series.Add(seriesReferenceCoupler);
			chart1.Size = new Size(831, 429);
			chart1.TabIndex = 1;
			chart1.Text = "chart1";
			// 
			// panel1
			// 
			panel1.Controls.Add(lbl_right_result);
			panel1.Controls.Add(lbl_left_result);
			panel1.Controls.Add(buttonMeasureLeftFR);
			panel1.Controls.Add(buttonMeasureRightFR);
			panel1.Dock = DockStyle.Fill;
			panel1.Location = new Point(3, 438);
			panel1.Name = "panel1";
			panel1.Size = new Size(831, 34);
			panel1.TabIndex = 2;
			// 
			// lbl_right_result
			// 
			lbl_right_result.AutoSize = true;
			lbl_right_result.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			lbl_right_result.Location = new Point(699, 5);
			lbl_right_result.Name = "lbl_right_result";
			lbl_right_result.Size = new Size(97, 20);
			lbl_right_result.TabIndex = 11;
			lbl_right_result.Text = "Not Tested";
			// 
			// lbl_left_result
			// 
			lbl_left_result.AutoSize = true;
			lbl_left_result.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			lbl_left_result.Location = new Point(278, 5);
			lbl_left_result.Name = "lbl_left_result";
			lbl_left_result.Size = new Size(97, 20);
			lbl_left_result.TabIndex = 10;
			lbl_left_result.Text = "Not Tested";
			// 
			// UserControlMicrophoneTest
			// 
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(tableLayoutPanel1);
			Name = "UserControlMicrophoneTest";
			Size = new Size(837, 475);
			tableLayoutPanel1.ResumeLayout(false);
			((ISupportInitialize)chart1).EndInit();
			panel1.ResumeLayout(false);
			panel1.PerformLayout();
			ResumeLayout(false);
		}

		private void textBoxRightResistor_TextChanged(object sender, EventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			// Only the disposing path calls ReleaseResources. Putting base.Dispose in finally
			// makes it run even if that call throws.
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

		private unsafe void StartMeasurement(KwSide side)
		{
			// Only this side's old curve is cleared, so the other side's last result stays
			// visible.
			chart1.Series[side == KwSide.Left ? "Left Mic" : "Right Mic"].Points.Clear();
			(side == KwSide.Left ? lbl_left_result : lbl_right_result).Text = "Measuring...";
			// Both buttons stay disabled until a tick sees Poll succeed. If Poll never succeeds,
			// they stay disabled.
			buttonMeasureLeftFR.Enabled = false;
			buttonMeasureRightFR.Enabled = false;
			mp->Start(side);
			timerUpdate.Enabled = true;
		}

		private void OnButtonMeasureLeftFR(object sender, EventArgs e)
		{
			StartMeasurement(KwSide.Left);
		}

		private void OnButtonClickMeasureRightFR(object sender, EventArgs e)
		{
			StartMeasurement(KwSide.Right);
		}

		/// <summary>
		/// Finds the y value of the point whose x exactly equals hz. Any other frequency returns
		/// NaN, and every comparison with NaN is false. So a measured frequency of 1500 Hz, which
		/// is not among the ten points, makes ResponsePasses fail.
		/// </summary>
		private double ReferenceAt(string series, double hz)
		{
			foreach (DataPoint point in chart1.Series[series].Points)
			{
				if (point.XValue == hz)
				{
					return point.YValues[0];
				}
			}
			return double.NaN;
		}

		/// <summary>
		/// The microphone passes when at every test frequency its response lies no more than the
		/// Upper Limit above the coupler reference (SPV08A0L-0.5cm3) and no more than the Lower
		/// Limit below it: the two limit curves are the allowed deviations.
		/// </summary>
		private unsafe bool ResponsePasses()
		{
			bool pass = true;
			// Example at 1000 Hz: a coupler reference of -5 and a response of -3 give a deviation
			// of 2. That passes, since 2 <= 3 and -2 <= 7. A response of 0 gives a deviation of 5,
			// which exceeds 3 and fails.
			for (int i = 0; i < FactoryTestMicrophone.Points; i++)
			{
				double hz = mp->frequency_Hz[i];
				double reference = ReferenceAt("SPV08A0L-0.5cm3", hz);
				double deviation = mp->response_dB[i] - reference;
				// The &= keeps checking the remaining points, but one failed point leaves pass
				// false for good.
				pass &= deviation <= ReferenceAt("Upper Limit", hz) && -deviation <= ReferenceAt("Lower Limit", hz);
			}
			return pass;
		}

		private unsafe void OnTimerUpdateTick(object sender, EventArgs e)
		{
			// A false result means the measurement is still running, so the timer keeps ticking
			// and polling.
			if (!mp->Poll())
			{
				return;
			}
			// The timer is stopped before the points are copied, so a later tick cannot add the
			// same results a second time.
			timerUpdate.Enabled = false;
			// The side comes from the native object, not from the button that was pressed, and it
			// picks the series and label that get updated.
			KwSide side = (KwSide)mp->side;
			Series series = chart1.Series[side == KwSide.Left ? "Left Mic" : "Right Mic"];
			for (int i = 0; i < FactoryTestMicrophone.Points; i++)
			{
				// The series was cleared when the measurement started, so it ends up holding
				// exactly FactoryTestMicrophone.Points points from this run.
				series.Points.AddXY(mp->frequency_Hz[i], mp->response_dB[i]);
			}
			(side == KwSide.Left ? lbl_left_result : lbl_right_result).Text = (side == KwSide.Left ? "Left: " : "Right: ") + (ResponsePasses() ? "Pass" : "Fail");
			buttonMeasureLeftFR.Enabled = true;
			buttonMeasureRightFR.Enabled = true;
		}
	}
}
