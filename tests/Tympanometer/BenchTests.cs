using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Tympanometer;
using Xunit;

namespace Tests.Tympanometer
{
    /// <summary>The start: the test bench window and its menu, which swaps in one screen at a time.</summary>
    [Collection("Tympanometer device")]
    public class BenchTests
    {
        static ToolStripMenuItem[] LeafItems(FormFactoryTest form)
        {
            MenuStrip menu = Screen.Get<MenuStrip>(form, "menuStrip_FactoryTests");
            return menu.Items.OfType<ToolStripMenuItem>().SelectMany(Leaves).ToArray();
        }

        static System.Collections.Generic.IEnumerable<ToolStripMenuItem> Leaves(ToolStripMenuItem item) =>
            item.DropDownItems.Count == 0 ? new[] { item } : item.DropDownItems.OfType<ToolStripMenuItem>().SelectMany(Leaves);

        [Fact]
        public void StartOpensTheBenchWithItsIconAndTheTestMenu()
        {
            using (FormFactoryTest form = new FormFactoryTest())
            {
                Assert.Equal(" Tymp Factory Tests", form.Text);
                Assert.NotNull(form.Icon);
                Assert.Equal(36, LeafItems(form).Count(i => i.Enabled));
                Assert.Empty(Screen.Get<Panel>(form, "panelMain").Controls);
            }
        }

        [Fact]
        public void SaveLeavesAPictureTheClipboardCanStillHandOut()
        {
            Jig.Ready();
            using (FormFactoryTest form = new FormFactoryTest())
            {
                form.Show();
                Screen.Get<ToolStripMenuItem>(form, "pumpRangeToolStripMenuItem").PerformClick();
                Clipboard.Clear();
                Screen.Call(form, "button_Save_Click");
                // Mono's clipboard reads the bitmap only when asked for it, so it must still be alive.
                Application.DoEvents();
                Clipboard.GetDataObject();
                // Mono's X11 clipboard offers the picture but cannot hand its pixels back, so only
                // that it holds a picture is checked.
                Assert.True(Clipboard.ContainsImage());
            }
        }

        [Fact]
        public void EveryEnabledMenuItemBuildsItsScreen()
        {
            Jig.Ready();
            using (FormFactoryTest form = new FormFactoryTest())
            {
                Panel main = Screen.Get<Panel>(form, "panelMain");
                foreach (ToolStripMenuItem item in LeafItems(form).Where(i => i.Enabled))
                {
                    item.PerformClick();
                    Assert.True(main.Controls.Count == 1, item.Text);
                    Assert.False(string.IsNullOrEmpty(Screen.Get<Label>(form, "label_Instructions").Text), item.Text);
                }
            }
        }

        [Fact]
        public void ReflexQualityChecksArePolledByTheUpdateTimer()
        {
            Jig.Ready();
            using (FormFactoryTest form = new FormFactoryTest())
            {
                Screen.Get<ToolStripMenuItem>(form, "reflexesToolStripMenuItem").PerformClick();
                Assert.IsType<UC_FactoryReflexes>(Screen.Get<UserControlBase>(form, "m_user_control_base"));
                Screen.Call(form, "OnTimerUpdate");
                Screen.Get<ToolStripMenuItem>(form, "pumpRangeToolStripMenuItem").PerformClick();
                Assert.Null(Screen.Get<UserControlBase>(form, "m_user_control_base"));
            }
        }
    }
}
