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
    }
}
