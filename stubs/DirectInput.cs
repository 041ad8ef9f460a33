// Stand-in for the SharpDX.DirectInput package, which reads game controllers through DirectInput
// on Windows and is not served here. Only what Form1 calls: the ZUIKI master controller is one
// gamepad while the MASCON_STATE file exists (see MasconState), and its state is read from it.
using System;
using System.Collections.Generic;
using Stubs;

namespace SharpDX.DirectInput
{
    public enum DeviceType { Joystick = 4, Gamepad = 5 }

    public enum DeviceEnumerationFlags { AllDevices = 0 }

    public class DeviceInstance
    {
        public Guid InstanceGuid { get; internal set; }
    }

    public class DirectInput : IDisposable
    {
        internal static readonly Guid MasconGuid = new Guid("5a7c0b2e-3d1f-4e6a-9b80-0f0d0c100001");

        public IList<DeviceInstance> GetDevices(DeviceType deviceType, DeviceEnumerationFlags flags)
        {
            var devices = new List<DeviceInstance>();
            if (deviceType == DeviceType.Gamepad && MasconState.Present)
                devices.Add(new DeviceInstance { InstanceGuid = MasconGuid });
            return devices;
        }

        public void Dispose() { }
    }

    public class JoystickState
    {
        public int Y { get; internal set; }
        public bool[] Buttons { get; } = new bool[128];
    }

    public class Joystick : IDisposable
    {
        public Joystick(DirectInput directInput, Guid deviceGuid) { }

        public void Acquire() { }

        public void Poll() => MasconState.Read();

        public JoystickState GetCurrentState()
        {
            int[] values = MasconState.Read();
            var state = new JoystickState { Y = values.Length > 0 ? values[0] : 0 };
            for (int i = 1; i < values.Length; i++) state.Buttons[values[i]] = true;
            return state;
        }

        public void Dispose() { }
    }
}
