using System.Drawing;
using System.Windows.Forms;
using Tympanometer;
using UserControl_FactoryTests;
using Xunit;

namespace Tests.Tympanometer
{
    /// <summary>The pass/fail rules the screens rest on: each fails where the device or part is at fault.</summary>
    [Collection("Tympanometer device")]
    public unsafe class PassFailRuleTests
    {
        [Fact]
        public void PumpRangeBelowItsCriterionShowsRed()
        {
            Jig.Ready();
            using (UC_FactoryTestPumpRange screen = new UC_FactoryTestPumpRange())
            {
                Screen.Get<TextBox>(screen, "textBoxLeftPumpRange").Text = "78";
                Screen.Get<TextBox>(screen, "textBoxRightPumpRange").Text = "79";
                Screen.Tick(screen, "OnTimerTickUpdate", 1, 0.1);
                Assert.Equal(Color.Red, Screen.Get<PictureBox>(screen, "pictureBox_LeftPumpRange_PassFail").BackColor);
                Assert.Equal(Color.Green, Screen.Get<PictureBox>(screen, "pictureBox_RightPumpRange_PassFail").BackColor);
            }
        }

        [Fact]
        public void LeakingPumpSealFails()
        {
            Jig.Ready();
            SimulatedDevice.Left->Leak = 0.05;
            using (UserControlFactoryTestPumpSeal screen = new UserControlFactoryTestPumpSeal())
            {
                Screen.Call(screen, "button_Test_Click");
                Screen.Tick(screen, "timerUpdate_Tick", 40, 0.1);
                Assert.Equal(Color.Red, Screen.Get<PictureBox>(screen, "pictureBox_PassFail").BackColor);

                // A second test 150 s later is a measurement of its own, not the first one's decay.
                Screen.Tick(screen, "timerUpdate_Tick", 1, 150);
                Screen.Call(screen, "button_Test_Click");
                Screen.Tick(screen, "timerUpdate_Tick", 40, 0.1);
                Assert.Equal(Color.Red, Screen.Get<PictureBox>(screen, "pictureBox_PassFail").BackColor);
            }
            Jig.Ready();
        }

        [Fact]
        public void GaugeSensorOutsideTheManometerWindowFailsAndThePumpKeepsToItsLimit()
        {
            Jig.Ready();
            SimulatedDevice.PlaceCavity(KwSide.Left, 0.5);
            using (UserControlFactoryTestGaugePressureSensor screen = new UserControlFactoryTestGaugePressureSensor())
            {
                Screen.Click(screen, "button_TestPmax");
                Screen.Tick(screen, "OnTimerSampleGaugePressure", 20, 0.05);
                Screen.Get<TextBox>(screen, "textBox_Accuracy_ManometerPmax").Text = "2.5";
                Screen.Tick(screen, "timerUpdate_Tick", 1, 0.05);
                Assert.Equal(Color.Red, Screen.Get<PictureBox>(screen, "pictureBox_Accuracy_PassFailPmax").BackColor);

                Screen.Click(screen, "button_TestUpperLimit");
                Screen.Tick(screen, "OnTimerSampleGaugePressure", 40, 0.05);
                Screen.Call(screen, "timerUpdate_Tick");
                Assert.Equal("0", Screen.Get<TextBox>(screen, "textBox_Limits_OvershootMax").Text);
                Assert.Equal(Color.Green, Screen.Get<PictureBox>(screen, "pictureBox_Limits_PassFailUpperLimit").BackColor);
            }
        }

        [Fact]
        public void EnvironmentalReadingFarFromTheLabFails()
        {
            Jig.Ready();
            using (UserControlFactoryTestEnvironmentalSensors screen = new UserControlFactoryTestEnvironmentalSensors())
            {
                Screen.Get<TextBox>(screen, "textBox_Temperature_Lab").Text = "30";
                Screen.Tick(screen, "timerUpdate_Tick", 5, 0.1);
                Assert.Equal(Color.Red, Screen.Get<PictureBox>(screen, "pictureBox_TemperatureAccuracy_PassFail").BackColor);
            }
        }

        [Fact]
        public void CalibrationInTheWrongCavityFailsAndIsNotFlashed()
        {
            Jig.Ready();
            using (UserControlFactoryCalibration screen = new UserControlFactoryCalibration())
            {
                SimulatedDevice.Left->CalDone = 0;
                Screen.Get<RadioButton[]>(screen, "radioButton_Cavity")[0].Checked = true;
                screen.Calibrate(KwSide.Left);
                Assert.Equal(Color.Red, Screen.Get<PictureBox[,]>(screen, "pictureBox_Cavity")[(int)KwSide.Left, 0].BackColor);
                screen.FlashBoth();
                Assert.Equal(0, SimulatedDevice.Left->CalDone);
            }
        }

        [Fact]
        public void EquivalentVolumeFailsWhenTheProbesAreNotInTheSelectedCavity()
        {
            Jig.Ready();
            using (UserControl_IEC60645_5_8p6p1 screen = new UserControl_IEC60645_5_8p6p1(null, false))
            {
                Screen.Get<RadioButton>(screen, "radioButton5p0cc").Checked = true;
                Screen.Call(screen, "OnButtonClick");
                Screen.Tick(screen, "OnTimerUpdateTick", 6, 0.5);
                Assert.Equal("Fail", Screen.Get<TextBox>(screen, "textBoxLeftResult").Text);
            }
        }

        [Fact]
        public void SealTestArmsAbove400DaPaAndFailsALeakyPart()
        {
            Jig.Ready();
            using (UC_FactoryTest_Seal screen = new UC_FactoryTest_Seal())
            {
                SimulatedDevice.Left->PressuriseTo(300);
                SimulatedDevice.Left->HoldOnReach = 1;
                Screen.Tick(screen, "OnTimerUpdate", 80, 0.1);
                Assert.False(Screen.Get<bool>(screen, "m_done"));

                SimulatedDevice.Left->Leak = 0.05;
                SimulatedDevice.Left->PressuriseTo(450);
                SimulatedDevice.Left->HoldOnReach = 1;
                Screen.Tick(screen, "OnTimerUpdate", 80, 0.1);
                Assert.True(Screen.Get<bool>(screen, "m_done"));
                Assert.False(screen.Passed);
            }
            Jig.Ready();
        }

        [Fact]
        public void AirPressureRangeFailsWithAnInvertedSensorAndUsesTheTypeLimits()
        {
            Jig.Ready();
            SimulatedDevice.PlaceCavity(KwSide.Right, 0.5);
            SimulatedDevice.Right->GaugeInverted = 1;
            using (UserControl_IEC60645_5_5p2p1 screen = new UserControl_IEC60645_5_5p2p1())
            {
                Screen.Get<RadioButton>(screen, "rb_type3").Checked = true;
                Assert.Equal(100, screen.RequiredMax);
                Assert.Equal(-300, screen.RequiredMin);
                screen.StartTest(KwSide.Right);
                // The inverted sensor never shows either end, so each end runs out of time (moved on by hand).
                for (int end = 0; end < 2; end++)
                {
                    Screen.Tick(screen, "OnTimerUpdate", 40, 0.05);
                    Screen.Get<int[]>(screen, "m_phase_start")[(int)KwSide.Right] -= (int)(UserControl_IEC60645_5_5p2p1.TimeLimit_s * 1000);
                }
                Screen.Call(screen, "OnTimerUpdate");
                Assert.False(screen.Passed(KwSide.Right));
            }
            Jig.Ready();
        }

        [Fact]
        public void EmcCountsAPressureDisturbance()
        {
            Jig.Ready();
            // Another screen left the left probe pressurised: Start vents it before its baseline.
            SimulatedDevice.Left->PressuriseTo(300);
            SimulatedDevice.Left->HoldOnReach = 1;
            SimulatedDevice.Advance(3.0);
            using (UserControlEmc screen = new UserControlEmc())
            {
                screen.StartMonitoring();
                SimulatedDevice.Right->PressuriseTo(50);
                Screen.Tick(screen, "OnTimerUpdate", 10, 0.1);
                Assert.Equal(0, screen.Disturbances(KwSide.Left));
                Assert.True(screen.Disturbances(KwSide.Right) > 0);
                Assert.Equal(Color.Green, Screen.Get<PictureBox>(screen, "pictureBox_PassFail_Left").BackColor);
                Assert.Equal(Color.Red, Screen.Get<PictureBox>(screen, "pictureBox_PassFail_Right").BackColor);
                screen.StopMonitoring();
            }
            Jig.Ready();
        }

        [Fact]
        public void CorrelationWithTheWrongArtificialEarSelectedFails()
        {
            Jig.Ready();
            SimulatedDevice.PlaceArtificialEar(KwSide.Left, 1.0, 0.7, -20);
            using (UserControlFactoryTestCorrelateWithArtificialEar screen = new UserControlFactoryTestCorrelateWithArtificialEar())
            {
                Screen.Get<ComboBox>(screen, "comboBox_ArtificialEar").SelectedIndex = 1;
                screen.StartSweep(KwSide.Left);
                Screen.Tick(screen, "OnTimerUpdate", 120, 0.05);
                screen.Calculate();
                Assert.False(screen.Passed(KwSide.Left));
            }
            Jig.Ready();
        }
    }
}
