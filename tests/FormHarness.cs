using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using PPOperator_ver2_00;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Shows Form1 on a UI thread of its own, as the program does, and answers the message boxes
    /// that it shows: each one's text is kept in Messages, and it is closed with Answer.
    /// </summary>
    sealed class FormHarness : IDisposable
    {
        public readonly Form1 Form = new Form1();
        public readonly List<string> Messages = new List<string>();
        public DialogResult Answer = DialogResult.OK;
        readonly System.Windows.Forms.Timer boxWatcher = new System.Windows.Forms.Timer { Interval = 20 };

        // Mono's WindowsFormsSynchronizationContext posts to the thread that first made it, so
        // every test runs on this one UI thread.
        static readonly BlockingCollection<Action> uiWork = new BlockingCollection<Action>();

        static FormHarness()
        {
            var thread = new Thread(() => { foreach (Action work in uiWork.GetConsumingEnumerable()) work(); }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action<FormHarness> body)
        {
            ExceptionDispatchInfo error = null;
            using (var done = new ManualResetEventSlim())
            {
                uiWork.Add(() =>
                {
                    try { using (var harness = new FormHarness()) body(harness); }
                    catch (Exception e) { error = ExceptionDispatchInfo.Capture(e); }
                    done.Set();
                });
                done.Wait();
            }
            error?.Throw();
        }

        FormHarness()
        {
            Pack.Reset();
            boxWatcher.Tick += (sender, e) => AnswerMessageBoxes();
            boxWatcher.Start();
            Form.Show();
            Application.DoEvents();
        }

        public T Get<T>(string name) =>
            (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);

        /// <summary>Runs the message loop until the condition holds, failing after ten seconds.</summary>
        public void WaitFor(Func<bool> condition, string what)
        {
            var clock = Stopwatch.StartNew();
            while (!condition())
            {
                if (clock.Elapsed > TimeSpan.FromSeconds(10)) throw new TimeoutException("Waited in vain for " + what);
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        /// <summary>Raises SerialPort.DataReceived, which Mono never raises, as Windows does.</summary>
        public void RaiseDataReceived()
        {
            var port = Get<System.IO.Ports.SerialPort>("serialPort1");
            port.GetType().GetMethod("OnDataReceived", BindingFlags.NonPublic | BindingFlags.Instance, null,
                new[] { dataReceived.GetType() }, null).Invoke(port, new object[] { dataReceived });
        }

        /// <summary>
        /// Runs body while a worker thread raises DataReceived over and over, as Windows does while
        /// status frames keep arriving.
        /// </summary>
        public void WhileFramesArrive(Action body)
        {
            bool arriving = true;
            var reader = System.Threading.Tasks.Task.Run(() => { while (Volatile.Read(ref arriving)) RaiseDataReceived(); });
            try { body(); }
            finally { Volatile.Write(ref arriving, false); }
            reader.Wait();
        }

        static readonly object dataReceived = typeof(System.IO.Ports.SerialDataReceivedEventArgs)
            .GetConstructor(BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(System.IO.Ports.SerialData) }, null)
            .Invoke(new object[] { System.IO.Ports.SerialData.Chars });

        public void WaitForMessage(string text) => WaitFor(() => Messages.Contains(text), "the message " + text);

        /// <summary>Opens the drop-down, chooses the cable's port and clicks 接続.</summary>
        public void ConnectToPack()
        {
            var ports = Get<ComboBox>("comboBox1");
            ports.DroppedDown = true;
            ports.DroppedDown = false;
            ports.SelectedItem = Pack.ProgramPort;
            Get<Button>("Connect").PerformClick();
            WaitForMessage(Pack.ProgramPort + "と接続しました");
        }

        void AnswerMessageBoxes()
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
            {
                if (box.DialogResult != DialogResult.None) continue; // answered, not yet closed
                Messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                box.DialogResult = Answer;
            }
        }

        public void Dispose()
        {
            var port = Get<System.IO.Ports.SerialPort>("serialPort1");
            if (port.IsOpen) port.Close();
            Form.Dispose();
            Application.DoEvents();
            boxWatcher.Dispose();
        }
    }
}
