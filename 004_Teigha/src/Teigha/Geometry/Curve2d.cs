/*
 * Abstract base for 2D curve wrappers. Its private protected constructor limits subclasses to
 * derived types in this assembly.
 */
using System;
using Teigha.Runtime;

namespace Teigha.Geometry
{
  [Wrapper("OdGeCurve2d")]
  public abstract partial class Curve2d : Entity2d
  {
    internal unsafe CurveStorage2d* GetImpStoragePtr()
    {
      CurveStorage2d* ptr = (CurveStorage2d*)UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return ptr;
    }

    private protected Curve2d(System.IntPtr unmanagedPointer) :
      base(unmanagedPointer)
    {
    }
  }
}
