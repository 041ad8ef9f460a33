/*
 * Exercises the form against the pack at the other end of a serial cable: listing and opening
 * ports, disconnecting, sending settings, showing status frames and confirming on close. Message
 * box texts land in h.Messages and are answered with h.Answer, so the assertions read the Japanese
 * texts the form shows.
 */
using System.IO.Ports;
using System.Linq;
using System.Threading.Tasks;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class PowerPackTests
    {
        [Fact]
        public void OpeningTheDropDownListsTheCablesPort()
        {
            // Opening the drop-down is expected to refill it with the ports present, so the
            // cable's port appears.
            FormHarness.Run(h =>
            {
                var ports = h.Get<ComboBox>("comboBox1");
                ports.DroppedDown = true;
                Assert.Contains(Pack.ProgramPort, ports.Items.Cast<string>());
                ports.DroppedDown = false;
            });
        }

        [Fact]
        public void ConnectAsksForAPortThenOpensTheChosenOne()
        {
            FormHarness.Run(h =>
            {
                // With no port chosen, clicking 接続 should only ask for a port and leave both
                // controls enabled.
                h.Get<Button>("Connect").PerformClick();
                h.WaitForMessage("使用するCOMポートを選択してください。");
                Assert.True(h.Get<Button>("Connect").Enabled);
                Assert.True(h.Get<ComboBox>("comboBox1").Enabled);

                // A port unplugged after it was listed cannot be opened.
                var ports = h.Get<ComboBox>("comboBox1");
                ports.SelectedIndex = ports.Items.Add("/dev/ttyACM9");
                h.Get<Button>("Connect").PerformClick();
                h.WaitForMessage("/dev/ttyACM9との接続に失敗しました");
                Assert.True(h.Get<Button>("Connect").Enabled);
                Assert.True(ports.Enabled);

                h.ConnectToPack();
                Assert.True(h.Get<SerialPort>("serialPort1").IsOpen);
                Assert.True(h.Get<Button>("Disconnect").Enabled);
            });
        }

        [Fact]
        public void DisconnectClosesThePort()
        {
            FormHarness.Run(h =>
            {
                h.ConnectToPack();
                h.Get<Button>("Disconnect").PerformClick();
                h.WaitForMessage("切断しました。");
                Assert.False(h.Get<SerialPort>("serialPort1").IsOpen);
                Assert.True(h.Get<Button>("Connect").Enabled);
            });
        }

        [Fact]
        public void SendingSettingsReportsThePacksAnswer()
        {
            FormHarness.Run(h =>
            {
                var send = h.Get<Button>("Datasend");
                // Clicks Datasend and waits until the button is enabled again, which marks the end
                // of the send. It then asserts that the send showed exactly one message, the
                // expected one.
                void Send(string expected)
                {
                    h.Messages.Clear();
                    send.PerformClick();
                    h.WaitFor(() => send.Enabled, "the send to end");
                    Assert.Equal(new[] { expected }, h.Messages);
                }

                Send("パワーパックが接続されていません。");
                h.ConnectToPack();
                Send("走行音を選択してください。");
                Assert.Empty(Pack.Received);

                h.Get<RadioButton>("Sound_231c").PerformClick();
                h.Get<NumericUpDown>("Chatnumber").Value = 10;
                Pack.SettingsAnswer = new byte[] { 255, 253, 0 };
                Send("正常に送信しました。");
                // Chat value 10 and Sound_231c go out as the settings frame 0, CHAT, SOUND, here
                // 0, 10, 3.
                Assert.True(Pack.HasReceived(0, 10, 3));
                Pack.SettingsAnswer = new byte[] { 255, 253, 1 };
                // Answer 255, 253, 1 means the pack last reported a moving train, so the form asks
                // for a full stop before sending.
                Send("列車を完全に停止させてから送信してください。");

                // Windows raises DataReceived on a worker thread for the status frames that arrive
                // while the reply is awaited.
                Pack.SettingsAnswer = new byte[] { 255, 253, 0, 255, 254, 7, 0, 0 };
                // Each of twenty sends must still succeed while DataReceived fires on a worker
                // thread, and the trailing status frames must be drained.
                h.WhileFramesArrive(() =>
                {
                    for (int i = 0; i < 20; i++) Send("正常に送信しました。");
                    h.WaitFor(() => h.Get<SerialPort>("serialPort1").BytesToRead == 0, "the frames to be read");
                });
                Pack.SettingsAnswer = null;
                // With no answer set, the send is expected to end in the failure message.
                Send("送信に失敗しました。");
            });
        }

        [Fact]
        public void MonitorShowsTheReportedSpeedAndNotch()
        {
            FormHarness.Run(h =>
            {
                h.ConnectToPack();
                var port = h.Get<SerialPort>("serialPort1");
                // DataReceived is raised on a worker thread as Windows does, and then once on the UI
                // thread.
                var speed = h.Get<TextBox>("speedtext");
                var notch = h.Get<Label>("notchtext");

                // Speed bytes 255 and 45 add up to 300, which is shown with a trailing space, and
                // notch 8 is shown as P1 in blue.
                Pack.Send(255, 254, 8, 255, 45);
                h.WaitFor(() => port.BytesToRead >= 5, "the status frame");
                Task.Run(() => h.RaiseDataReceived()).Wait();
                h.WaitFor(() => speed.Text == "300 ", "the speed");
                Assert.Equal("P1", notch.Text);
                Assert.Equal(Color.Blue, notch.ForeColor);

                Pack.Send(255, 254, 1, 0, 0);
                h.WaitFor(() => port.BytesToRead >= 5, "the status frame");
                // Raised on the UI thread, the handler has already updated the labels when the
                // call returns, so no wait is needed.
                h.RaiseDataReceived();
                Assert.Equal("0 ", speed.Text);
                Assert.Equal("EB", notch.Text);
                Assert.Equal(Color.Red, notch.ForeColor);
            });
        }

        [Fact]
        public void ClosingAsksFirstAndClosesThePortOnYes()
        {
            FormHarness.Run(h =>
            {
                h.ConnectToPack();
                var port = h.Get<SerialPort>("serialPort1");
                // Answering No to the quit question keeps the form and the port open; Yes lets it
                // close and closes the port.
                h.Answer = DialogResult.No;
                h.Form.Close();
                Assert.Contains("PPO for PCを終了しますか？", h.Messages);
                Assert.True(h.Form.Visible);
                Assert.True(port.IsOpen);

                h.Answer = DialogResult.Yes;
                h.Form.Close();
                Assert.False(port.IsOpen);
            });
        }
    }
}
