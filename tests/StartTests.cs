/*
 * Checks the state Form1 shows right after the harness opens it, before any port or controller is
 * used.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class StartTests
    {
        [Fact]
        public void FormStartsOnTheSettingsTabWithTheControllerUnused()
        {
            FormHarness.Run(h =>
            {
                Assert.True(h.Form.Visible);
                // The form's icon is 16 pixels wide.
                Assert.Equal(16, h.Form.Icon.Width);
                // 設定 is the settings tab, expected to be selected first.
                Assert.Equal("設定", h.Get<TabControl>("tab1").SelectedTab.Text);
                Assert.Equal("NOT USE", h.Get<Label>("ZUIKINotch").Text);
                // The 16 running-sound choices each stand on a row of their own.
                Assert.Equal(16, h.Get<Panel>("panel1").Controls.OfType<RadioButton>().Select(r => r.Top).Distinct().Count());
            });
        }
    }
}
