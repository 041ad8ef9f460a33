// Stand-in for the power pack, an Arduino on a serial port. It runs on its end of a virtual serial
// cable (the path given as its argument) and speaks the protocol that Form1 speaks:
//  - for each line "NOTCH SPEED" typed on standard input it sends the status frame
//    255, 254, NOTCH, speed byte 1, speed byte 2 (the two bytes add up to SPEED);
//  - 0, CHAT, SOUND (CHAT 1 to 254, the settings): it prints them and answers 255, 253, 0 while
//    the last speed it reported is 0, else 255, 253, 1;
//  - 0, 255, 254 (release of external control): it answers 255, 253, 254;
//  - 0, 255, NOTCH (a notch from the controller): it prints the notch when it changes.
using System;
using System.IO;
using System.Threading;

namespace PowerPack
{
    static class Program
    {
        static FileStream output;
        static readonly object writeLock = new object();
        static volatile int lastSpeed;

        static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: PowerPack.exe CABLE_END");
                return 2;
            }
            // A pty opened for reading and writing echoes back what it read under Mono, so the
            // two directions get a stream each.
            var input = new FileStream(args[0], FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
            output = new FileStream(args[0], FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
            new Thread(() => Listen(input)) { IsBackground = true }.Start();

            Console.WriteLine("Power pack ready. Type NOTCH SPEED (e.g. \"8 300\") to report a status.");
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string[] parts = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length != 2 || !int.TryParse(parts[0], out int notch) || !int.TryParse(parts[1], out int speed)
                    || notch < 1 || notch > 15 || speed < 0 || speed > 510)
                {
                    Console.WriteLine("NOTCH is 1 to 15, SPEED 0 to 510.");
                    continue;
                }
                int first = Math.Min(speed, 255);
                Send(255, 254, notch, first, speed - first);
                lastSpeed = speed;
            }
            return 0;
        }

        static void Listen(Stream input)
        {
            int lastNotch = 0;
            while (true)
            {
                int start = input.ReadByte();
                if (start < 0) return;
                if (start != 0) continue;
                int first = input.ReadByte(), second = input.ReadByte();
                if (second < 0) return;

                if (first != 255)
                {
                    Console.WriteLine("Settings received: loop value {0}, running sound {1}", first, second);
                    Send(255, 253, lastSpeed == 0 ? 0 : 1);
                }
                else if (second == 254)
                {
                    Send(255, 253, 254);
                    lastNotch = 0;
                    Console.WriteLine("External control released");
                }
                else if (second != lastNotch)
                {
                    lastNotch = second;
                    Console.WriteLine("Controller notch: {0}", second);
                }
            }
        }

        static void Send(params int[] bytes)
        {
            lock (writeLock)
            {
                foreach (int b in bytes) output.WriteByte((byte)b);
                output.Flush();
            }
        }
    }
}
