/*
 * Plays the far end of the virtual serial cable for the tests. The static constructor opens the
 * end named by PACK_END and starts a background listener that logs each byte it reads and answers
 * commands. Tests call Reset, then Send status frames and check the log through Received,
 * HasReceived and TimesReceived.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

namespace Tests
{
    /// <summary>
    /// The test's side of the virtual serial cable (tests/run.sh): it plays the power pack, keeping
    /// every byte that the program sends. It answers a release (0, 255, 254) with ReleaseAnswer
    /// (255, 253, 254 after Reset), and the settings (0, CHAT, SOUND) with SettingsAnswer, or not
    /// at all while that is null.
    /// </summary>
    static class Pack
    {
        public const string ProgramPort = "/dev/ttyACM0";
        public static volatile byte[] SettingsAnswer, ReleaseAnswer;
        static readonly List<byte> received = new List<byte>();
        static readonly FileStream output;

        static Pack()
        {
            string end = Environment.GetEnvironmentVariable("PACK_END");
            var input = new FileStream(end, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
            output = new FileStream(end, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
            new Thread(() => Listen(input)) { IsBackground = true }.Start();
        }

        public static void Reset()
        {
            SettingsAnswer = null;
            ReleaseAnswer = new byte[] { 255, 253, 254 };
            lock (received) received.Clear();
        }

        public static byte[] Received { get { lock (received) return received.ToArray(); } }

        public static bool HasReceived(params byte[] command) => TimesReceived(command) > 0;

        public static int TimesReceived(params byte[] command)
        {
            byte[] all = Received;
            // Counts overlapping matches: for log 0,255,254,0,255,254 and command 0,255,254,
            // starts 0 to 3 are tried and 2 match. Max keeps the range empty when the log is
            // shorter than the command.
            return Enumerable.Range(0, Math.Max(0, all.Length - command.Length + 1))
                .Count(i => all.Skip(i).Take(command.Length).SequenceEqual(command));
        }

        public static void Send(params byte[] bytes)
        {
            // The lock keeps the listener's answers and the tests' frames from interleaving.
            lock (output) { output.Write(bytes, 0, bytes.Length); output.Flush(); }
        }

        static void Listen(Stream input)
        {
            while (true)
            {
                int start = ReadByte(input);
                // Bytes before a 0 are logged but skipped, so the next three-byte command starts
                // at a 0.
                if (start != 0) continue;
                int first = ReadByte(input), second = ReadByte(input);
                if (first == 255 && second == 254) Send(ReleaseAnswer);
                else if (first != 255 && SettingsAnswer != null) Send(SettingsAnswer);
            }
        }

        static int ReadByte(Stream input)
        {
            int b = input.ReadByte();
            lock (received) received.Add((byte)b);
            return b;
        }
    }
}
