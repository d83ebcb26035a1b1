using System.Windows.Forms;
using Tympanometer;
using Xunit;

namespace Tests.Tympanometer
{
    /// <summary>Results and indicators that the screens lay out where the user can see them.</summary>
    [Collection("Tympanometer device")]
    public unsafe class ScreenLayoutTests
    {
        [Fact]
        public void TympCalibrationResultsTableShowsTheFlashedRow()
        {
            using (UserControlFactoryCalibration screen = new UserControlFactoryCalibration())
            {
                TableLayoutPanel table = Screen.Get<TableLayoutPanel>(screen, "tableLayoutPanel_Results");
                table.PerformLayout();
                PictureBox flashed = Screen.Get<PictureBox[]>(screen, "pictureBox_Flashed")[1];
                Assert.True(flashed.Bottom <= table.ClientSize.Height, "Flashed row ends at " + flashed.Bottom + " in a table " + table.ClientSize.Height + " high");
            }
        }

        [Fact]
        public void PcbValveIndicatorFollowsTheValveWithPressureHeld()
        {
            Jig.Ready();
            using (UserControlPcbFunctionality screen = new UserControlPcbFunctionality())
            {
                RadioButton open = Screen.Get<RadioButton>(screen, "radioButton_ValveOpen_Left");
                RadioButton closed = Screen.Get<RadioButton>(screen, "radioButton_ValveClosed_Left");
                Screen.Click(screen, "button_ValveClose");
                Screen.Get<TrackBar>(screen, "trackBar_Motor_DesiredPos_Left").Value = 120;
                Screen.Click(screen, "button_Motor_MoveToDesired_Left");
                Screen.Tick(screen, "timerUpdate_Tick", 10, 0.1);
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
    }
}
