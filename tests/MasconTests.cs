/*
 * Each test points MASCON_STATE at its own temporary file, then writes or deletes that file to
 * move or unplug the controller, and runs its body on the harness's UI thread through
 * FormHarness.Run. The tests tick useZUIKI and check the notch label, the collected message boxes
 * and the notch bytes the pack gets in its 0, 255, NOTCH form.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The stand-in master controller is plugged in while the file named by MASCON_STATE exists;
    /// it holds the lever's Y position and the buttons held.
    /// </summary>
    public class MasconTests : IDisposable
    {
        readonly string state = Path.Combine(Path.GetTempPath(), "mascon_state_" + Guid.NewGuid().ToString("N"));

        public MasconTests() => Environment.SetEnvironmentVariable("MASCON_STATE", state);

        /// <summary>
        /// File.Delete does not throw when the file is missing, as in the unplugging test.
        /// </summary>
        public void Dispose() => File.Delete(state);

        [Fact]
        public void LeverDrivesThePackUntilTheBoxIsUnticked()
        {
            File.WriteAllText(state, "40000");
            FormHarness.Run(h =>
            {
                h.ConnectToPack();
                var notch = h.Get<Label>("ZUIKINotch");
                // Writes a lever state, then waits until the label shows shown and the pack has
                // got notch byte sent. Y 40000 gives P1 and 8, Y 500 gives B8 and 13, and Y 500
                // with button 6 held gives EB and 1.
                void Lever(string position, string shown, byte sent)
                {
                    File.WriteAllText(state, position);
                    Pack.Reset();
                    h.WaitFor(() => notch.Text == shown && Pack.HasReceived(0, 255, sent), shown);
                }

                h.Get<CheckBox>("useZUIKI").Checked = true;
                Lever("40000", "P1", 8);
                Assert.True(h.Get<Label>("Zusing").Visible);
                // WinForms reports Visible as false while a control's tab page is hidden, so the
                // monitor tab is selected before ZUIKIusing is checked, and the settings tab is
                // restored afterwards.
                var tabs = h.Get<TabControl>("tab1");
                tabs.SelectedTab = h.Get<TabPage>("monitortab");
                Assert.True(h.Get<Label>("ZUIKIusing").Visible);
                tabs.SelectedTab = h.Get<TabPage>("configtub");

                Lever("500", "B8", 13);
                Lever("500 6", "EB", 1);

                h.Get<CheckBox>("useZUIKI").Checked = false;
                Assert.True(Pack.HasReceived(0, 255, 254));
                Assert.False(h.Get<Label>("Zusing").Visible);
                Assert.Equal("NOT USE", notch.Text);

                // The pack goes on reporting after it confirms, and Windows raises DataReceived for
                // that on a worker thread: the confirmation is still read at the first try.
                h.WhileFramesArrive(() =>
                {
                    for (int i = 0; i < 10; i++)
                    {
                        h.Get<CheckBox>("useZUIKI").Checked = true;
                        Lever("500 6", "EB", 1);
                        // A status frame of notch 7 and speed 0 follows the release answer, and
                        // the next wait expects the form to read that frame too.
                        Pack.ReleaseAnswer = new byte[] { 255, 253, 254, 255, 254, 7, 0, 0 };
                        h.Get<CheckBox>("useZUIKI").Checked = false;
                        h.WaitFor(() => h.Get<SerialPort>("serialPort1").BytesToRead == 0, "the frame to be read");
                        Assert.Equal(1, Pack.TimesReceived(0, 255, 254));
                    }
                });
            });
        }

        [Fact]
        public void TickingTheBoxWithoutAControllerUnticksIt()
        {
            FormHarness.Run(h =>
            {
                var use = h.Get<CheckBox>("useZUIKI");
                use.Checked = true;
                h.WaitForMessage("コントローラが接続されていません");
                Assert.False(use.Checked);
            });
        }

        [Fact]
        public void UnpluggingWhileDrivingReleasesThePack()
        {
            File.WriteAllText(state, "40000");
            FormHarness.Run(h =>
            {
                h.ConnectToPack();
                h.Get<CheckBox>("useZUIKI").Checked = true;
                h.WaitFor(() => Pack.HasReceived(0, 255, 8), "the notch");

                // Deleting the file mid-drive unplugs the controller.
                File.Delete(state);
                h.WaitForMessage("コントローラが抜かれました");
                Assert.True(Pack.HasReceived(0, 255, 254));
                Assert.False(h.Get<CheckBox>("useZUIKI").Checked);
                Assert.Equal("NOT USE", h.Get<Label>("ZUIKINotch").Text);
            });
        }
    }
}
