/*
 * Abstract base for object-snap overrules over a native overrule pointer. SetIdFilter hands the
 * object ids to the native overrule through a Module1 helper, and the method is sealed against
 * further overriding.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("OdDbOsnapOverrule")]
  public abstract class OsnapOverrule : Teigha.Runtime.Overrule
  {
    internal OsnapOverrule(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe OdDbOsnapOverrule* GetImpObj()
    {
      OdDbOsnapOverrule* impObj = (OdDbOsnapOverrule*)UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return impObj;
    }

    internal unsafe OdDbOsnapOverrule* GetImpObj2() { return GetImpObj(); }

    public sealed override unsafe void SetIdFilter(ObjectId[] ids)
    {
      Module1.OsnapOverrule_setIdFilter((NativeOsnapOverrule*)GetImpObj(), ids);
      // Keeps the wrapper alive until the native call that uses its pointer returns.
      GC.KeepAlive(this);
    }
  }
}
