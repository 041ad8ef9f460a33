// Stand-in for the ZUIKI master controller (a USB HID device), shared by the HidLibrary and
// SharpDX.DirectInput stand-ins. The controller is plugged in while the file named by the
// environment variable MASCON_STATE exists. It holds the lever's Y position (0 to 65535), then
// the numbers of the buttons held, separated by spaces: "500 6" is the lever at the far end with
// button 6 held.
using System;
using System.IO;
using System.Linq;

namespace Stubs
{
    static class MasconState
    {
        static string Path => Environment.GetEnvironmentVariable("MASCON_STATE");

        public static bool Present => !string.IsNullOrEmpty(Path) && File.Exists(Path);

        /// <summary>Reads the file afresh; throws when the controller is unplugged.</summary>
        public static int[] Read()
        {
            if (!Present) throw new IOException("The controller is not connected.");
            return File.ReadAllText(Path).Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(int.Parse).ToArray();
        }
    }
}
