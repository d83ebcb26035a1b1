using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Tympanometer;
using UserControl_FactoryTests;
using Xunit;

namespace Tests.Tympanometer
{
    /// <summary>One test per screen's job, each through the screen's own handlers and timers.</summary>
    [Collection("Tympanometer device")]
    public unsafe class ScreenTests
    {
        [Fact]
        public void PumpRangeRunsTheRangeAndEndTestsAndColoursThem()
        {
            Jig.Ready();
            using (UC_FactoryTestPumpRange screen = new UC_FactoryTestPumpRange())
            {
                Screen.Call(screen, "OnButtonClickRunRangeTest");
                Screen.Tick(screen, "OnTimerTickUpdate", 30, 0.1);
                Assert.Equal("120", Screen.Get<TextBox>(screen, "textBoxLeftPumpRange").Text);
                Assert.Equal(Color.Green, Screen.Get<PictureBox>(screen, "pictureBox_RightPumpRange_PassFail").BackColor);

                Screen.Call(screen, "OnButtonClickRunEndTest");
                Screen.Tick(screen, "OnTimerTickUpdate", 20, 0.1);
                Assert.Equal("16", Screen.Get<TextBox>(screen, "textBoxLeftEndSteps").Text);
                Assert.Equal(Color.Green, Screen.Get<PictureBox>(screen, "pictureBox_LeftEndSteps_PassFail").BackColor);
                Assert.Equal(IKwEarCup.EndSwitch, SimulatedDevice.Left->Position);
            }
        }

        [Fact]
        public void PumpSealPressurisesAndTimesTheDecay()
        {
            Jig.Ready();
            using (UserControlFactoryTestPumpSeal screen = new UserControlFactoryTestPumpSeal())
            {
                Screen.Call(screen, "button_Test_Click");
                Screen.Tick(screen, "timerUpdate_Tick", 65, 0.1);
                double peak = double.Parse(Screen.Get<TextBox>(screen, "textBox_PeakPressure").Text);
                Assert.InRange(peak, 295, 305);
                Assert.Equal(Color.Green, Screen.Get<PictureBox>(screen, "pictureBox_PassFail").BackColor);
                // 6.5 s of ticks: the six-second time axis has started again at 0.
                var points = Screen.Get<Chart>(screen, "chart_Pressure").Series["Series_Pressure"].Points;
                Assert.Equal(5, points.Count);
                Assert.Equal(0.4, points[4].XValue, 6);
            }
        }

        [Fact]
        public void GaugeSensorAccuracyComparesTheSensorWithTheManometer()
        {
            Jig.Ready();
            using (UserControlFactoryTestGaugePressureSensor screen = new UserControlFactoryTestGaugePressureSensor())
            {
                Screen.Click(screen, "button_TestPmax");
                Screen.Tick(screen, "OnTimerSampleGaugePressure", 20, 0.05);
                Screen.Get<TextBox>(screen, "textBox_Accuracy_ManometerPmax").Text = "2.0";
                Screen.Tick(screen, "timerUpdate_Tick", 1, 0.05);
                Assert.Equal(Color.Green, Screen.Get<PictureBox>(screen, "pictureBox_Accuracy_PassFailPmax").BackColor);
            }
        }

        [Fact]
        public void GaugeSensorPressureRangeSweepReachesBothEndsInTheFiveCm3Cavity()
        {
            Jig.Ready();
            SimulatedDevice.PlaceCavity(KwSide.Left, 5.0);
            using (UserControlFactoryTestGaugePressureSensor screen = new UserControlFactoryTestGaugePressureSensor())
            {
                Screen.Click(screen, "but_left");
                for (int i = 0; i < 200; i++)
                {
                    Screen.Tick(screen, "OnTimerSampleGaugePressure", 1, 0.05);
                    Screen.Call(screen, "timerUpdate_Tick");
                }
                Assert.Equal(Color.Green, Screen.Get<PictureBox>(screen, "pic_box_P_range_left").BackColor);
                Assert.True(double.Parse(Screen.Get<TextBox>(screen, "tb_left_min").Text) <= -540);
            }
        }

        [Fact]
        public void EnvironmentalSensorsAgreeWithTheLabAndSettle()
        {
            Jig.Ready();
            using (UserControlFactoryTestEnvironmentalSensors screen = new UserControlFactoryTestEnvironmentalSensors())
            {
                Screen.Call(screen, "UserControlFactoryTestEnvironmentalSensors_Load");
                Screen.Get<TextBox>(screen, "textBox_Temperature_Lab").Text = "22.5";
                Screen.Get<TextBox>(screen, "textBox_Humidity_Lab").Text = "48";
                Screen.Tick(screen, "timerUpdate_Tick", SensorHistory.Capacity, 0.1);
                foreach (string box in new[] { "pictureBox_TemperatureAccuracy_PassFail", "pictureBox_TemperatureStability_PassFail",
                    "pictureBox_BarometricPressureAccuracy_PassFail", "pictureBox_HumidityAccuracy_PassFail", "pictureBox_HumidityStability_PassFail" })
                {
                    Assert.Equal(Color.Green, Screen.Get<PictureBox>(screen, box).BackColor);
                }
            }
        }

        [Fact]
        public void FirmwarePressureSweepFindsThePressureExtremes()
        {
            Jig.Ready();
            SimulatedDevice.PlaceCavity(KwSide.Left, 0.5);
            using (UserControlFirmwareTestPressureSweep screen = new UserControlFirmwareTestPressureSweep(false))
            {
                Screen.Call(screen, "button_SweepClick");
                Screen.Tick(screen, "timerUpdate_Tick", 150, 0.05);
                Assert.True(double.Parse(Screen.Get<TextBox>(screen, "textBox_SweepLeft_Pmax").Text) >= 200);
                Assert.True(double.Parse(Screen.Get<TextBox>(screen, "textBox_SweepLeft_Pmin").Text) <= -600);
                Assert.Equal(Color.Green, Screen.Get<PictureBox>(screen, "pictureBox_SweepLeft_Pmin_PassFail").BackColor);
                Assert.True(Screen.Get<Button>(screen, "button_Sweep").Enabled);
            }
        }

        [Fact]
        public void PressureIndicationSweepKeepsTheDeviceWithinTheMeterLimits()
        {
            Jig.Ready();
            using (UserControl_60645_5_5p2p3 screen = new UserControl_60645_5_5p2p3(false))
            {
                Screen.Call(screen, "OnButtonSynchLeft");
                Screen.Call(screen, "OnButtonSweepLeftClick");
                Screen.Tick(screen, "OnUpdateTimerTick", 150, 0.04 * 2);
                Assert.False(Screen.Get<Timer>(screen, "timerUpdate").Enabled);
                Assert.Equal(Color.Green, Screen.Get<PictureBox>(screen, "pictureBox_LeftPressureAccuracy_PassFail").BackColor);
            }
        }

        [Fact]
        public void EquivalentVolumeTestPassesInTheCavityTheProbesAreIn()
        {
            Jig.Ready();
            using (UserControl_IEC60645_5_8p6p1 screen = new UserControl_IEC60645_5_8p6p1(null, true))
            {
                Screen.Call(screen, "OnButtonClick");
                Screen.Tick(screen, "OnTimerUpdateTick", 20, 0.5);
                Assert.Equal("Pass", Screen.Get<TextBox>(screen, "textBoxLeftResult").Text);
                Assert.Equal("Pass", Screen.Get<TextBox>(screen, "textBoxRightResult").Text);
            }
        }

        [Fact]
        public void MicrophoneFrequencyResponseIsMeasuredAndJudged()
        {
            Jig.Ready();
            using (UserControlMicrophoneTest screen = new UserControlMicrophoneTest())
            {
                Screen.Call(screen, "OnButtonMeasureLeftFR");
                Screen.Tick(screen, "OnTimerUpdateTick", 3, 0.5);
                Assert.Equal(5, Screen.Get<System.Windows.Forms.DataVisualization.Charting.Chart>(screen, "chart1").Series["Left Mic"].Points.Count);
                Assert.Equal("Left: Pass", Screen.Get<Label>(screen, "lbl_left_result").Text);
            }
        }

        [Fact]
        public void TympCalibrationFlashesOnlyWhenEveryCheckPassed()
        {
            Jig.Ready();
            using (UserControlFactoryCalibration screen = new UserControlFactoryCalibration())
            {
                screen.StartPressureCalibration();
                for (int i = 0; i < 30; i++) { SimulatedDevice.Advance(0.1); screen.CheckPressure(); }
                for (int c = 0; c < 3; c++)
                {
                    SimulatedDevice.PlaceCavity(KwSide.Left, UserControlFactoryCalibration.CavityVolumes[c]);
                    SimulatedDevice.PlaceCavity(KwSide.Right, UserControlFactoryCalibration.CavityVolumes[c]);
                    Screen.Get<RadioButton[]>(screen, "radioButton_Cavity")[c].Checked = true;
                    screen.Calibrate(KwSide.Left);
                    screen.Calibrate(KwSide.Right);
                }
                SimulatedDevice.Left->CalDone = 0;
                screen.FlashBoth();
                Assert.Equal(1, SimulatedDevice.Left->CalDone);
                Assert.Equal(1, SimulatedDevice.Right->CalDone);
                // The Flashed row, last of the results table, is where the user sees the result.
                TableLayoutPanel table = Screen.Get<TableLayoutPanel>(screen, "tableLayoutPanel_Results");
                table.PerformLayout();
                PictureBox flashed = Screen.Get<PictureBox[]>(screen, "pictureBox_Flashed")[1];
                Assert.True(flashed.Bottom <= table.ClientSize.Height, "Flashed row ends at " + flashed.Bottom + " in a table " + table.ClientSize.Height + " high");
            }
        }

        [Fact]
        public void SealTestHoldsTheSyringePressureAndPassesATightPart()
        {
            Jig.Ready();
            using (UC_FactoryTest_Seal screen = new UC_FactoryTest_Seal())
            {
                SimulatedDevice.Left->PressuriseTo(450);
                SimulatedDevice.Left->HoldOnReach = 1;
                Screen.Tick(screen, "OnTimerUpdate", 80, 0.1);
                Assert.True(screen.Passed);
            }
        }

        [Fact]
        public void MicrophoneSuitabilityMeasuresEveryPressureStep()
        {
            Jig.Ready();
            using (UserControlMicrophoneSuitability screen = new UserControlMicrophoneSuitability())
            {
                for (int i = 0; i < UserControlMicrophoneSuitability.PressureSteps_daPa.Length; i++)
                {
                    screen.P_Pressed();
                    SimulatedDevice.Advance(3.0);
                    screen.SpacePressed();
                }
                Assert.True(screen.Suitable);
            }
        }

        [Fact]
        public void ArtificialEarCorrelationFindsTheEarsValues()
        {
            Jig.Ready();
            SimulatedDevice.PlaceArtificialEar(KwSide.Left, 1.0, 0.7, -20);
            SimulatedDevice.PlaceArtificialEar(KwSide.Right, 1.0, 0.7, -20);
            using (UserControlFactoryTestCorrelateWithArtificialEar screen = new UserControlFactoryTestCorrelateWithArtificialEar())
            {
                screen.StartSweep(KwSide.Left);
                screen.StartSweep(KwSide.Right);
                Screen.Tick(screen, "OnTimerUpdate", 120, 0.05);
                screen.Calculate();
                Assert.True(screen.Passed(KwSide.Left));
                Assert.True(screen.Passed(KwSide.Right));
                Assert.InRange(screen.Result(KwSide.Left, 2), -45, 5);
            }
            Jig.Ready();
        }

        [Fact]
        public void AirPressureRangeTestReachesBothEndsOfType1()
        {
            Jig.Ready();
            SimulatedDevice.PlaceCavity(KwSide.Left, 0.5);
            using (UserControl_IEC60645_5_5p2p1 screen = new UserControl_IEC60645_5_5p2p1())
            {
                screen.StartTest(KwSide.Left);
                Screen.Tick(screen, "OnTimerUpdate", 100, 0.05);
                Assert.Equal(0, Screen.Get<int[]>(screen, "m_phase")[(int)KwSide.Left]);
                Assert.True(screen.Passed(KwSide.Left));
            }
        }

        [Fact]
        public void LedFlashAlternatesTheTwoColoursThenStays()
        {
            Jig.Ready();
            using (UserControlFactoryTestLED screen = new UserControlFactoryTestLED())
            {
                Screen.Get<NumericUpDown>(screen, "numericUpDownLED_Red").Value = 200;
                Screen.Click(screen, "buttonLED_Flash");
                int on = (int)Screen.Get<NumericUpDown>(screen, "numericUpDownTimeOn").Value;
                int off = (int)Screen.Get<NumericUpDown>(screen, "numericUpDownTimeOff").Value;
                int cycles = (int)Screen.Get<NumericUpDown>(screen, "numericUpDownNumCycles").Value;
                SimulatedDevice.Advance(on / 2000.0);
                Assert.Equal(200, SimulatedDevice.Left->LedColourNow().r);
                SimulatedDevice.Advance(on / 1000.0);
                Assert.Equal((byte)Screen.Get<NumericUpDown>(screen, "numericUpDownLED_Red2").Value, SimulatedDevice.Left->LedColourNow().r);
                SimulatedDevice.Advance((on + off) * cycles / 1000.0);
                SimulatedDevice.Left->LedColourNow();
                Assert.Equal(0, SimulatedDevice.Left->LedMode);
                Screen.Click(screen, "button1");
                Assert.Equal(128, SimulatedDevice.Right->LedColourNow().r);
            }
        }

        [Fact]
        public void PcbFunctionalityMovesThePumpAndShowsItsPosition()
        {
            Jig.Ready();
            using (UserControlPcbFunctionality screen = new UserControlPcbFunctionality())
            {
                RadioButton open = Screen.Get<RadioButton>(screen, "radioButton_ValveOpen_Left");
                RadioButton closed = Screen.Get<RadioButton>(screen, "radioButton_ValveClosed_Left");
                Screen.Click(screen, "button_ValveClose");
                Screen.Get<TrackBar>(screen, "trackBar_Motor_DesiredPos_Left").Value = 100;
                Screen.Click(screen, "button_Motor_MoveToDesired_Left");
                Screen.Tick(screen, "timerUpdate_Tick", 10, 0.1);
                Assert.Equal(100, Screen.Get<TrackBar>(screen, "trackBar_Motor_CurrentPos_Left").Value);
                // Pressure held behind the closed valve: the indicator shows Closed alone.
                Assert.True(SimulatedDevice.Left->GaugeReading() > 500);
                Assert.True(closed.Checked);
                Assert.False(open.Checked);
                Screen.Click(screen, "button_ValveOpen");
                Screen.Tick(screen, "timerUpdate_Tick", 1, 0.1);
                Assert.True(open.Checked);
                Assert.False(closed.Checked);
                Panel panel = Screen.Get<Panel>(screen, "panel_ValveStatus_Left");
                panel.PerformLayout();
                Assert.True(closed.Right <= panel.ClientSize.Width && closed.Bottom <= panel.ClientSize.Height, "Closed at " + closed.Bounds + " in " + panel.ClientSize);
            }
        }

        [Fact]
        public void SealCheckerShowsTheLevelRatioOfThePlayingSide()
        {
            Jig.Ready();
            using (UserControlSealCheckerTesting screen = new UserControlSealCheckerTesting())
            {
                Screen.Click(screen, "button_Start_Left");
                Screen.Tick(screen, "timer_Update_Tick", 2, 0.1);
                double f1 = double.Parse(Screen.Get<TextBox>(screen, "textBox_f1_Left").Text);
                double f2 = double.Parse(Screen.Get<TextBox>(screen, "textBox_f2_Left").Text);
                double ratio = double.Parse(Screen.Get<TextBox>(screen, "textBox_Ratio_Left").Text);
                // The ratio is rounded from the unrounded levels, so it may differ by one tenth.
                Assert.InRange(Math.Abs(ratio - (f1 - f2)), 0, 0.11);
                Assert.Equal(ratio, Screen.Get<Chart>(screen, "chart_Ratio").Series["Left"].Points[1].YValues[0]);
                Assert.Equal("", Screen.Get<TextBox>(screen, "textBox_Ratio_Right").Text);
            }
        }

        [Fact]
        public void AcousticVnaShowsBothMicrophonesAtTheProbeTone()
        {
            Jig.Ready();
            using (UserControlAcousticVNA screen = new UserControlAcousticVNA())
            {
                Screen.Call(screen, "Measure", null, new System.ComponentModel.DoWorkEventArgs(null));
                Screen.Call(screen, "MeasureCompleted", null, new System.ComponentModel.RunWorkerCompletedEventArgs(null, null, false));
                AmpUC.UserControlVNAp mp = Screen.Get<AmpUC.UserControlVNAp>(screen, "mp");
                Assert.Equal(mp.Mic1Phasor.Magnitude.ToString("0.000"), Screen.Get<TextBox>(screen, "textBoxMic1Mag").Text);
                Assert.Equal(mp.Mic2Phasor.Magnitude.ToString("0.000"), Screen.Get<TextBox>(screen, "textBoxMic2Mag").Text);
                Assert.Equal(mp.Mic2Phasor.PhaseDeg.ToString("0.0"), Screen.Get<TextBox>(screen, "textBoxMic2Phase").Text);
                var series = Screen.Get<Chart>(screen, "chartRawAudio").Series;
                Assert.Equal(mp.Mic1.Length, series["SeriesMic1"].Points.Count);
                Assert.Equal(mp.Mic2[10], series["SeriesMic2"].Points[10].YValues[0]);
            }
        }

        [Fact]
        public void MicrocontrollerMonitorFollowsThePump()
        {
            Jig.Ready();
            using (UserControlMicroControllerMonitor screen = new UserControlMicroControllerMonitor())
            {
                SimulatedDevice.Right->MoveTo(20);
                Screen.Tick(screen, "OnTimerUpdate", 10, 0.1);
                ListViewItem row = Screen.Get<ListView>(screen, "listView_Registers").Items.Cast<ListViewItem>().First(i => i.Text == "Pump position (steps)");
                Assert.Equal("60", row.SubItems[1].Text);
                Assert.Equal("20", row.SubItems[2].Text);
            }
        }
    }
}
