/*
 * Wraps a native 2D infinite line. Outside code obtains one through Create, because the
 * constructor is internal.
 */
using System;
using Teigha.Runtime;

namespace Teigha.Geometry
{
  [Wrapper("OdGeLine2d")]
  public sealed partial class Line2d : LinearEntity2d
  {
    internal Line2d(IntPtr unmanagedPointer) :
      base(unmanagedPointer)
    {
    }

    internal unsafe LineStorage2d* GetImpStoragePtr()
    {
      LineStorage2d* ptr = (LineStorage2d*)UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return ptr;
    }

    /// <summary>
    /// The native pointer is stored as an IntPtr in the wrapper.
    /// </summary>
    public unsafe static Line2d Create(NativeObjectBase* unmanagedPointer)
    {
      return new Line2d (new IntPtr (unmanagedPointer));
    }
  }
}
