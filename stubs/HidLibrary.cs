// Stand-in for the HidLibrary package, which reaches USB HID devices through Windows DLLs and is
// not served here. Only what Form1 calls: the ZUIKI master controller (vendor 3853, product 193)
// is listed while the MASCON_STATE file exists (see MasconState).
using System.Collections.Generic;
using System.Linq;
using Stubs;

namespace HidLibrary
{
    public class HidDevice
    {
        internal HidDevice() { }
    }

    public static class HidDevices
    {
        const int ZuikiVendorId = 3853;
        const int ZuikiProductId = 193;

        public static IEnumerable<HidDevice> Enumerate(int vendorId, params int[] productIds)
        {
            if (vendorId == ZuikiVendorId && productIds.Contains(ZuikiProductId) && MasconState.Present)
                yield return new HidDevice();
        }
    }
}
