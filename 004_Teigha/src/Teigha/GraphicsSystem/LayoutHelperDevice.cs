/*
 * Managed device wrapper for a native layout helper. It adds only a typed cast of the unmanaged
 * pointer and an internal constructor that forwards the pointer and autoDelete flag.
 */
using System;

using Teigha.GraphicsSystem;
using Teigha.Core;
using System.Security;

namespace Teigha.GraphicsSystem
{
  public class LayoutHelperDevice : ImpDevice
  {
    internal unsafe OdGsLayoutHelper* GetImpObj()
    {
      OdGsLayoutHelper* t = (OdGsLayoutHelper*)UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return t;
    }

    internal unsafe OdGsLayoutHelper* GetImpObj2()
    {
      return GetImpObj();
    }

    internal LayoutHelperDevice(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
