/*
 * Wraps native shadow parameters with identity semantics. Two wrappers are equal when they hold
 * the same native pointer, and the hash is taken from the native pointer value.
 */
using Teigha.Runtime;
using System;
using System.Runtime.InteropServices;

namespace Teigha.GraphicsInterface
{
  [Teigha.Runtime.Wrapper("OdGiShadowParameters")]
  public class ShadowParameters : RXObject
  {
    protected internal ShadowParameters(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// Factory that only forwards the pointer and ownership flag to the constructor.
    /// </summary>
    internal static ShadowParameters Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool bAutoDelete)
    {
      return new ShadowParameters(unmanagedPointer, bAutoDelete);
    }

    internal unsafe OdGiShadowParameters* GetImpObj()
    {
      fixed (IntPtr* ptr = &m_UnmanagedObject)
      {
        System.GC.KeepAlive(this);
        return (OdGiShadowParameters*)*ptr;
      }
    }

    internal unsafe OdGiShadowParameters* GetImpObj2()
    {
        return this.GetImpObj();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public override unsafe bool Equals(Object obj)
    {
        ShadowParameters lobj = obj as ShadowParameters;
        // Null or a different type yields false without touching any native pointer.
        if (lobj == null)
        {
            System.GC.KeepAlive(this);
            return false;
        }

        // Compares native addresses, not settings, so two distinct native objects with identical
        // values are unequal.
        bool res = this.GetImpObj() == lobj.GetImpObj();
        System.GC.KeepAlive(this);
        return res;
    }

    public override int GetHashCode()
    {
        // Hashing the native pointer value lets two wrappers of the same native object produce the
        // same hash, matching Equals.
        IntPtr lhres = UnmanagedObject;
        int res = lhres.GetHashCode();
        System.GC.KeepAlive(this);
        return res;
    }

  }
}
