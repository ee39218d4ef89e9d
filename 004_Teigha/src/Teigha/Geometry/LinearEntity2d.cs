/*
 * Abstract base for 2D linear entity wrappers. Only derived types in this assembly can subclass
 * it.
 */
using System;
using Teigha.Runtime;

namespace Teigha.Geometry
{
  [Wrapper("OdGeLinearEntity2d")]
  public abstract partial class LinearEntity2d : Curve2d
  {
    internal unsafe LinearStorage2d* GetImpStoragePtr()
    {
      LinearStorage2d* ptr = (LinearStorage2d*)UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return ptr;
    }

    private protected LinearEntity2d(System.IntPtr unmanagedPointer)
      : base(unmanagedPointer)
    {
    }
  }
}
