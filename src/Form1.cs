/*
 * Runs a serial-connected controller from a WinForms form. The user opens a COM port, then sends a
 * debounce loop value and a running-sound code chosen by radio button, and the status frames the
 * device pushes back are shown as a speed and a notch name. A UI timer with a 1 ms interval can
 * also read a game controller's Y axis through DirectInput, map it to a notch code in ZNotch and
 * forward it with Zmas on each tick. serialPort1 is shared by the UI thread (Zmas), a worker
 * thread (Serial) and the port's event thread (serialPort1_DataReceived); the two methods that
 * wait for replies and the frame reader lock the port object, so a reply is not taken by the
 * reader. One table of notch codes, 1 to 15, serves both the shown status and the codes sent.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using SharpDX.DirectInput;
using HidLibrary;
using System.Media;

namespace PPOperator_ver2_00
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Used only to check that the HID device is present; input is read through _joy instead.
        /// </summary>
        HidDevice ZUIKI;
        /// <summary>
        /// Guid.Empty means no controller is set up; imputtimer_Tick calls MASCONInit whenever it
        /// is empty, and every teardown path resets it.
        /// </summary>
        Guid joystickGuid = Guid.Empty;

        Joystick _joy;

        /// <summary>
        /// Debounce loop value, read from Chatnumber in Serial just before sending.
        /// </summary>
        int Chat;
        /// <summary>
        /// Running-sound code from 1 to 16, set by the radio button handlers; it stays 0 until one
        /// is checked, and Serial refuses 0.
        /// </summary>
        int Sound;
        /// <summary>
        /// Last two speed bytes of a status frame; the shown speed is their sum.
        /// </summary>
        int spd1 = 0;
        int spd2 = 0;
        int spd = 0;
        /// <summary>
        /// Notch code from the latest status frame, shown through the table in Writenotch.
        /// </summary>
        int mascon = 0;
        bool timeout = false;
        /// <summary>
        /// Notch code that Zmas sends; it starts at 1, the EB code in the same table.
        /// </summary>
        int ZNotch = 1;

        public Form1()
        {
            InitializeComponent();
            // FixedSingle stops resizing by dragging; together with MaximizeBox off in the
            // designer, the window keeps its size.
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            speedtext.ForeColor = Color.White;
        }

        /// <summary>
        /// The list is refilled on each drop-down so that ports plugged in since the last look
        /// appear; with DropDownList style the text is then either a listed name or empty.
        /// </summary>
        private void ComboBox1_DropDown(object sender, EventArgs e)
        {
            string[] ports = SerialPort.GetPortNames();

            comboBox1.Items.Clear();
            foreach (string port in ports)
            {
                comboBox1.Items.Add(port);
            }
        }

        private void Connect_Click(object sender, EventArgs e)
        {
            // Both are disabled first so that a second click cannot start another open; every
            // failure path turns them back on.
            Connect.Enabled = false;
            comboBox1.Enabled = false;
            if (comboBox1.Text != "")
            {
                serialPort1.PortName = comboBox1.Text;
                serialPort1.BaudRate = 9600;
                serialPort1.DataBits = 8;
                serialPort1.StopBits = StopBits.One;
                serialPort1.Handshake = Handshake.None;
                serialPort1.Parity = Parity.None;
                // Overrides the 500 ms read timeout set in the designer.
                serialPort1.ReadTimeout = 1000;

                if (serialPort1.IsOpen)
                {
                    serialPort1.Close();
                }

                if (!serialPort1.IsOpen)
                {
                    // A port that is in use or was unplugged after it was listed cannot be opened;
                    // that counts as a failure below.
                    try
                    {
                        serialPort1.Open();
                    }
                    catch (Exception)
                    {
                    }

                    // Success is judged by IsOpen rather than by the catch, so any failed Open
                    // ends in the else branch.
                    if (serialPort1.IsOpen)
                    {
                        MessageBox.Show(serialPort1.PortName + "と接続しました");
                        Disconnect.Enabled = true;
                    }
                    else
                    {
                        MessageBox.Show(serialPort1.PortName + "との接続に失敗しました");
                        Connect.Enabled = true;
                        comboBox1.Enabled = true;
                    }
                }
            }
            else
            {
                MessageBox.Show("使用するCOMポートを選択してください。");
                Connect.Enabled = true;
                comboBox1.Enabled = true;
            }
        }

        /// <summary>
        /// Runs on the thread the port raises its events on. A status frame is 255, 254, a notch
        /// code, then two speed bytes.
        /// </summary>
        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // Serial and Zmas wait for their replies on the same port, so a frame is read only while
            // neither of them holds the port.
            lock (serialPort1)
            {
                // With fewer than five bytes nothing is read; the bytes wait until more arrive and
                // raise the event again.
                if (serialPort1.BytesToRead < 5)
                    return;

                // A wrong first byte is consumed and dropped, so the reader moves toward the next
                // 255 one byte per event.
                if (serialPort1.ReadByte() != 255)
                    return;

                // If 255 is not followed by 254, both bytes are dropped; replies to Serial and
                // Zmas start with 255, 253 and are read by those methods under the lock.
                if (serialPort1.ReadByte() == 254)
                {
                    mascon = serialPort1.ReadByte();
                    spd1 = serialPort1.ReadByte();
                    spd2 = serialPort1.ReadByte();
                }
                else return;
            }

            // Example: speed bytes 200 and 45 give 245, shown as "245 "; the sum can reach 510.
            spd = spd1 + spd2;

            // Controls belong to the UI thread, so from the event thread the update is queued with
            // BeginInvoke; Writespeed reads spd when it runs, so it may show a later value.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action(Writespeed));
            }
            else speedtext.Text = spd.ToString() + " ";

            // Same thread choice as for the speed; the else branch matches Writenotch case by
            // case, and codes outside 1 to 15 leave the label as it was.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action(Writenotch));
            }
            else switch (mascon)
                {
                    case 1: notchtext.Text = "EB"; notchtext.ForeColor = Color.Red; break;
                    case 2: notchtext.Text = "B5"; notchtext.ForeColor = Color.Yellow; break;
                    case 3: notchtext.Text = "B4"; notchtext.ForeColor = Color.Yellow; break;
                    case 4: notchtext.Text = "B3"; notchtext.ForeColor = Color.Yellow; break;
                    case 5: notchtext.Text = "B2"; notchtext.ForeColor = Color.Yellow; break;
                    case 6: notchtext.Text = "B1"; notchtext.ForeColor = Color.Yellow; break;
                    case 7: notchtext.Text = " N"; notchtext.ForeColor = Color.Green; break;
                    case 8: notchtext.Text = "P1"; notchtext.ForeColor = Color.Blue; break;
                    case 9: notchtext.Text = "P2"; notchtext.ForeColor = Color.Blue; break;
                    case 10: notchtext.Text = "P3"; notchtext.ForeColor = Color.Blue; break;
                    case 11: notchtext.Text = "P4"; notchtext.ForeColor = Color.Blue; break;
                    case 12: notchtext.Text = "P5"; notchtext.ForeColor = Color.Blue; break;
                    case 13: notchtext.Text = "B8"; notchtext.ForeColor = Color.Yellow; break;
                    case 14: notchtext.Text = "B7"; notchtext.ForeColor = Color.Yellow; break;
                    case 15: notchtext.Text = "B6"; notchtext.ForeColor = Color.Yellow; break;
                }
        }

        private void Disconnect_Click(object sender, EventArgs e)
        {
            // The button stays disabled while closing; a failed Close turns it back on so the user
            // can retry.
            Disconnect.Enabled = false;

            if (serialPort1.IsOpen)
            {
                try
                {
                    serialPort1.Close();
                }
                catch (Exception)
                {
                    Disconnect.Enabled = true;
                    MessageBox.Show("切断に失敗しました。もう一度切断を試してください。");
                    return;
                }
                Connect.Enabled = true;
                comboBox1.Enabled = true;
                MessageBox.Show("切断しました。");
            }
            else Disconnect.Enabled = true;
        }

        /// <summary>
        /// Sends one 0 byte, then the low byte of the debounce value, then the low byte of the
        /// sound code, and waits for a 255, 253, result reply. It returns the result byte, -3 when
        /// the value is out of range, -2 when no running sound is chosen, or 2 on timeout.
        /// Datasend_Click runs it on a worker thread.
        /// </summary>
        private int Serial()
        {
            // The control belongs to the UI thread, so its value is read there.
            Chat = (int)(decimal)Chatnumber.Invoke(new Func<decimal>(() => Chatnumber.Value));
            // Chatnumber itself limits input to 1 to 254; 255 is the largest value that one sent
            // byte can carry.
            if (Chat < 1 || Chat > 255) return -3;
            if (Sound == 0) return -2;
            byte[] zeroBytes = BitConverter.GetBytes(0);
            byte[] chatBytes = BitConverter.GetBytes(Chat);
            // Example: Chat 10 and Sound 5 put the bytes 0, 10, 5 on the wire.
            byte[] soundBytes = BitConverter.GetBytes(Sound);

            // The status frame reader waits while the reply is awaited, so it cannot take its bytes.
            lock (serialPort1)
            {
                // Pending status frames are dropped so that the scan below starts with bytes that
                // arrive after the request.
                serialPort1.DiscardInBuffer();

                int time, dat;

                try
                {
                    serialPort1.Write(zeroBytes, 0, 1);
                    serialPort1.Write(chatBytes, 0, 1);
                    serialPort1.Write(soundBytes, 0, 1);

                    // The bound counts loop passes, not time: the loop spins without waiting, so
                    // how long 100000 passes take depends on the machine.
                    for (time = 1; true; time++)
                    {
                        if (time > 100000) throw new TimeoutException();

                        if (serialPort1.BytesToRead >= 3)
                        {
                            // A byte other than 255, or a 255 followed by anything but 253, is
                            // consumed, the whole request is sent again, and the scan goes on.
                            if ((serialPort1.ReadByte() == 255))
                            {
                                if (serialPort1.ReadByte() == 253)
                                {
                                    dat = serialPort1.ReadByte();
                                    break;
                                }
                                else
                                {
                                    serialPort1.Write(zeroBytes, 0, 1);
                                    serialPort1.Write(chatBytes, 0, 1);
                                    serialPort1.Write(soundBytes, 0, 1);
                                }
                            }
                            else
                            {
                                serialPort1.Write(zeroBytes, 0, 1);
                                serialPort1.Write(chatBytes, 0, 1);
                                serialPort1.Write(soundBytes, 0, 1);
                            }
                        }
                    }
                }
                catch (TimeoutException)
                {
                    // A write timeout from the port (500 ms, set in the designer) also lands here,
                    // so 2 stands for no usable reply either way.
                    dat = 2;
                }

                return dat;
            }
        }

        /// <summary>
        /// Writes a three-byte message 0, 255, X when the port is open and shows the two status
        /// labels. With type -1, X is 254 and the method waits under the port lock for the reply
        /// 255, 253, 254, resending on any other bytes, then hides the labels; with any other type,
        /// X is ZNotch and nothing is awaited. Its callers run on the UI thread, so the wait holds
        /// the form until the reply comes or the 100000 passes run out.
        /// </summary>
        void Zmas(int type)
        {
            if (serialPort1.IsOpen)
            {
                Zusing.Visible = true;
                ZUIKIusing.Visible = true;
                int time;
                try
                {
                    serialPort1.Write(BitConverter.GetBytes(0), 0, 1);
                    serialPort1.Write(BitConverter.GetBytes(255), 0, 1);
                    if (type == -1)
                    {
                        // As in Serial, the status frame reader waits until the confirmation is read.
                        lock (serialPort1)
                        {
                            serialPort1.Write(BitConverter.GetBytes(254), 0, 1);
                            for (time = 1; true; time++)
                            {
                                if (time > 100000) throw new TimeoutException();

                                if (serialPort1.BytesToRead >= 3)
                                {
                                    if ((serialPort1.ReadByte() == 255))
                                    {
                                        if (serialPort1.ReadByte() == 253)
                                        {
                                            if (serialPort1.ReadByte() == 254) break;
                                            else
                                            {
                                                serialPort1.Write(BitConverter.GetBytes(0), 0, 1);
                                                serialPort1.Write(BitConverter.GetBytes(255), 0, 1);
                                                serialPort1.Write(BitConverter.GetBytes(254), 0, 1);
                                            }
                                        }
                                        else
                                        {
                                            serialPort1.Write(BitConverter.GetBytes(0), 0, 1);
                                            serialPort1.Write(BitConverter.GetBytes(255), 0, 1);
                                            serialPort1.Write(BitConverter.GetBytes(254), 0, 1);
                                        }
                                    }
                                    else
                                    {
                                        serialPort1.Write(BitConverter.GetBytes(0), 0, 1);
                                        serialPort1.Write(BitConverter.GetBytes(255), 0, 1);
                                        serialPort1.Write(BitConverter.GetBytes(254), 0, 1);
                                    }
                                }
                            }
                            Zusing.Visible = false;
                            ZUIKIusing.Visible = false;
                        }
                    }
                    else serialPort1.Write(BitConverter.GetBytes(ZNotch), 0, 1);
                }
                catch (TimeoutException)
                {
                    // On timeout the labels are hidden just as after a confirmed reply; other
                    // exceptions leave this method.
                    Zusing.Visible = false;
                    ZUIKIusing.Visible = false;
                }
            }
        }

        private async void Datasend_Click(object sender, EventArgs e)
        {
            // Both stay off while Serial runs, so a second send cannot start and the port cannot
            // be closed under it.
            Datasend.Enabled = false;
            Disconnect.Enabled = false;

            if (!serialPort1.IsOpen)
            {
                MessageBox.Show("パワーパックが接続されていません。");
            }
            else
            {
                // Serial polls in a loop, so it runs on a worker thread and the form keeps
                // responding; its Invoke on Chatnumber works because the UI thread is free during
                // the await.
                int dat = await Task.Run(() => Serial());

                if (dat == -3)
                {
                    MessageBox.Show("チャタリング防止ループ値が不正な値です。");
                }

                // Result 0 means a successful send; 1 means the device refused because the train
                // is not stopped; 2 from a timeout, or any other byte, ends in the failure
                // message.
                if (dat == -2)
                {
                    MessageBox.Show("走行音を選択してください。");
                }
                else if (dat == 0)
                {
                    MessageBox.Show("正常に送信しました。");
                }
                else if (dat == 1)
                {
                    MessageBox.Show("列車を完全に停止させてから送信してください。");
                }
                else
                {
                    MessageBox.Show("送信に失敗しました。");
                }
            }

            Datasend.Enabled = true;
            Disconnect.Enabled = true;
        }

        /// <summary>
        /// Each radio handler stores its code only when its button becomes checked; the button
        /// being unchecked raises the event too and is ignored, so Sound ends as the code of the
        /// newly checked button.
        /// </summary>
        private void Sound_201_CheckedChanged(object sender, EventArgs e)
        {
            if (Sound_201.Checked) Sound = 1;
        }

        private void Sound_209_CheckedChanged(object sender, EventArgs e)
        {
            if (Sound_209.Checked) Sound = 2;
        }

        private void Sound_231c_CheckedChanged(object sender, EventArgs e)
        {
            if (Sound_231c.Checked) Sound = 3;
        }

        private void Sound_231u_CheckedChanged(object sender, EventArgs e)
        {
            if (Sound_231u.Checked) Sound = 4;
        }

        private void Sound_233_CheckedChanged(object sender, EventArgs e)
        {
            if (Sound_233.Checked) Sound = 5;
        }

        private void Sound_2100_CheckedChanged(object sender, EventArgs e)
        {
            if (Sound_2100.Checked) Sound = 6;
        }

        private void Sound_1000_CheckedChanged(object sender, EventArgs e)
        {
            if (Sound_1000.Checked) Sound = 7;
        }

        private void Sound_600_CheckedChanged(object sender, EventArgs e)
        {
            if (Sound_600.Checked) Sound = 8;
        }

        private void Sound_3700_CheckedChanged(object sender, EventArgs e)
        {
            if (Sound_3700.Checked) Sound = 9;
        }

        private void Sound_3000_CheckedChanged(object sender, EventArgs e)
        {
            if (Sound_3000.Checked) Sound = 10;
        }

        private void Sound_5300_CheckedChanged(object sender, EventArgs e)
        {
            if (Sound_5300.Checked) Sound = 11;
        }

        private void Sound_06_CheckedChanged(object sender, EventArgs e)
        {
            if (Sound_06.Checked) Sound = 12;
        }

        private void Sound_03_CheckedChanged(object sender, EventArgs e)
        {
            if (Sound_03.Checked) Sound = 13;
        }

        private void Sound_1000SUS_CheckedChanged(object sender, EventArgs e)
        {
            if (Sound_1000SUS.Checked) Sound = 14;
        }

        private void Sound_1000SIGBT_CheckedChanged(object sender, EventArgs e)
        {
            if (Sound_1000SIGBT.Checked) Sound = 15;
        }

        private void Sound_SKYLINER_CheckedChanged(object sender, EventArgs e)
        {
            if (Sound_SKYLINER.Checked) Sound = 16;
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Answering No cancels the close and leaves the port as it is.
            if (MessageBox.Show("PPO for PCを終了しますか？", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                e.Cancel = true;
                return;
            }
            if (serialPort1.IsOpen)
            {
                // Errors while closing are ignored so that they cannot stop the form from closing.
                try
                {
                    serialPort1.Close();
                }
                catch
                {
                }
            }
        }

        private void tr_new_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void tr_old_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void richTextBox1_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Queued from serialPort1_DataReceived; it reads spd at the moment it runs on the UI
        /// thread.
        /// </summary>
        private void Writespeed()
        {
            speedtext.Text = spd.ToString() + " ";
        }

        /// <summary>
        /// Maps a notch code to a name and a color: 1 is EB, 13 to 15 are B8 to B6, 2 to 6 are B5
        /// to B1, 7 is N, and 8 to 12 are P1 to P5. For example, mascon 14 shows B7 in yellow.
        /// </summary>
        private void Writenotch()
        {
            switch (mascon)
            {
                case 1: notchtext.Text = "EB"; notchtext.ForeColor = Color.Red; break;
                case 2: notchtext.Text = "B5"; notchtext.ForeColor = Color.Yellow; break;
                case 3: notchtext.Text = "B4"; notchtext.ForeColor = Color.Yellow; break;
                case 4: notchtext.Text = "B3"; notchtext.ForeColor = Color.Yellow; break;
                case 5: notchtext.Text = "B2"; notchtext.ForeColor = Color.Yellow; break;
                case 6: notchtext.Text = "B1"; notchtext.ForeColor = Color.Yellow; break;
                case 7: notchtext.Text = " N"; notchtext.ForeColor = Color.Green; break;
                case 8: notchtext.Text = "P1"; notchtext.ForeColor = Color.Blue; break;
                case 9: notchtext.Text = "P2"; notchtext.ForeColor = Color.Blue; break;
                case 10: notchtext.Text = "P3"; notchtext.ForeColor = Color.Blue; break;
                case 11: notchtext.Text = "P4"; notchtext.ForeColor = Color.Blue; break;
                case 12: notchtext.Text = "P5"; notchtext.ForeColor = Color.Blue; break;
                case 13: notchtext.Text = "B8"; notchtext.ForeColor = Color.Yellow; break;
                case 14: notchtext.Text = "B7"; notchtext.ForeColor = Color.Yellow; break;
                case 15: notchtext.Text = "B6"; notchtext.ForeColor = Color.Yellow; break;
            }
        }
        private void useZUIKI_CheckedChanged(object sender, EventArgs e)
        {
            // Only unchecking is handled here: it sends the 254 message through Zmas(-1) and drops
            // the controller. Checking needs no action, because imputtimer_Tick sees the empty
            // joystickGuid and calls MASCONInit.
            if (!useZUIKI.Checked)
            {
                Zmas(-1);
                _joy?.Dispose();
                _joy = null;
                joystickGuid = Guid.Empty;

                ZUIKINotch.Text = "NOT USE";
                return;
            }
        }
        /// <summary>
        /// Sets up the controller for imputtimer_Tick. It checks that the HID device is present,
        /// opens the first DirectInput gamepad (or else the first joystick), and acquires it.
        /// </summary>
        private void MASCONInit()
        {
            // Enumerate takes a vendor id and product ids; if no device is found, the box is
            // unchecked, which also runs useZUIKI_CheckedChanged.
            ZUIKI = HidDevices.Enumerate(3853, new int[] { 193 }).FirstOrDefault();

            if (ZUIKI == null)
            {
                useZUIKI.Checked = false;
                MessageBox.Show("コントローラが接続されていません");
                return;
            }

            // The DirectInput device is chosen by type alone; it is not matched to the HID device
            // found above.
            DirectInput di = new DirectInput();

            foreach (var deviceInstance in di.GetDevices(DeviceType.Gamepad, DeviceEnumerationFlags.AllDevices))
            {
                joystickGuid = deviceInstance.InstanceGuid;
                break;
            }

            if (joystickGuid == Guid.Empty)
            {
                foreach (var deviceInstance in di.GetDevices(DeviceType.Joystick, DeviceEnumerationFlags.AllDevices))
                {
                    joystickGuid = deviceInstance.InstanceGuid;
                    break;
                }
            }
            if (joystickGuid != Guid.Empty)
            {
                _joy?.Dispose();
                _joy = new Joystick(di, joystickGuid);
            }
            else
            {
                // joystickGuid stays empty, so the next tick tries again, this time with no
                // message.
                di.Dispose();
                return;
            }
            // On failure the box stays checked, so the next tick runs this method again.
            try
            {
                _joy.Acquire();
                _joy.Poll();
            }
            catch
            {
                _joy?.Dispose();
                _joy = null;
                joystickGuid = Guid.Empty;
                MessageBox.Show("コントローラが抜かれました");
                return;
            }
            var currentJoystickState = _joy.GetCurrentState();
            
            // The raw Y value shows until the next tick replaces it with a notch name.
            ZUIKINotch.Text = Convert.ToString(currentJoystickState.Y);
        }

        /// <summary>
        /// Runs on the UI thread at each timer tick while the box is checked. It reads the Y axis,
        /// turns it into a notch code and a name, and sends the code with Zmas(0).
        /// </summary>
        private void imputtimer_Tick(object sender, EventArgs e)
        {
            if (useZUIKI.Checked)
            {
                if (joystickGuid == Guid.Empty)
                {
                    MASCONInit();
                }
                // Set-up failed on this tick; the guid check above retries on the next one.
                if (_joy is null) return;
                try
                {
                    _joy.Acquire();
                    _joy.Poll();

                    var currentJoystickState = _joy.GetCurrentState();

                    // EB needs both a low Y and button 6 held; with Y = 500 and the button up, the
                    // next test gives B8 (13).
                    if (currentJoystickState.Y < 640 && currentJoystickState.Buttons[6])
                    //非常ブレーキの判定は保安的理由で緩めに設定
                    {
                        ZNotch = 1;
                        ZUIKINotch.Text = "EB";
                    }
                    else if (currentJoystickState.Y < 3072)
                    {
                        ZNotch = 13;
                        ZUIKINotch.Text = "B8";
                    }
                    else if (currentJoystickState.Y < 6528)
                    {
                        ZNotch = 14;
                        ZUIKINotch.Text = "B7";
                    }
                    else if (currentJoystickState.Y < 9984)
                    {
                        ZNotch = 15;
                        ZUIKINotch.Text = "B6";
                    }
                    else if (currentJoystickState.Y < 13568)
                    {
                        ZNotch = 2;
                        ZUIKINotch.Text = "B5";
                    }
                    else if (currentJoystickState.Y < 17024)
                    {
                        ZNotch = 3;
                        ZUIKINotch.Text = "B4";
                    }
                    else if (currentJoystickState.Y < 20479)
                    {
                        ZNotch = 4;
                        ZUIKINotch.Text = "B3";
                    }
                    else if (currentJoystickState.Y < 24063)
                    {
                        ZNotch = 5;
                        ZUIKINotch.Text = "B2";
                    }
                    else if (currentJoystickState.Y < 29311)
                    {
                        ZNotch = 6;
                        ZUIKINotch.Text = "B1";
                    }
                    else if (currentJoystickState.Y < 36669)
                    {
                        ZNotch = 7;
                        ZUIKINotch.Text = "N";
                    }
                    else if (currentJoystickState.Y < 43691)
                    {
                        ZNotch = 8;
                        ZUIKINotch.Text = "P1";
                    }
                    else if (currentJoystickState.Y < 49802)
                    {
                        ZNotch = 9;
                        ZUIKINotch.Text = "P2";
                    }
                    else if (currentJoystickState.Y < 55913)
                    {
                        ZNotch = 10;
                        ZUIKINotch.Text = "P3";
                    }
                    else if (currentJoystickState.Y < 62285)
                    {
                        ZNotch = 11;
                        ZUIKINotch.Text = "P4";
                    }
                    else
                    {
                        ZNotch = 12;
                        ZUIKINotch.Text = "P5";
                    }
                    // The code is sent on every tick, whether or not it has changed.
                    Zmas(0);
                }
                catch
                {
                    // Any exception in the try block lands here, including one from Zmas writing
                    // to the port, and is handled as an unplugged controller.
                    Zmas(-1);
                    // Unchecking raises useZUIKI_CheckedChanged, which runs Zmas(-1) and the
                    // cleanup once more.
                    useZUIKI.Checked = false;
                    _joy?.Dispose();
                    _joy = null;
                    joystickGuid = Guid.Empty;
                    MessageBox.Show("コントローラが抜かれました");
                    ZUIKINotch.Text = "NOT USE";
                    return;
                }
            }
        }

        /// <summary>
        /// Serial reads the value at send time, so nothing needs doing when it changes.
        /// </summary>
        private void Chatnumber_ValueChanged(object sender, EventArgs e)
        {

        }

        private void Timeouttimer_Tick(object sender, EventArgs e)
        {
            timeout = true;
        }
    }
}
