/*
 * Concrete internal device type that only passes the native pointer and auto-delete flag to
 * ImpDevice.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.GraphicsSystem
{
    internal class DeviceImpl : ImpDevice
    {
        internal DeviceImpl(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
