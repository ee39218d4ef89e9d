/*
 * Abstract base for properties overrules wrapping a native overrule pointer. SetIdFilter is sealed
 * and forwards the object ids to the native overrule through a Module1 helper, cast to the native
 * type it expects.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("OdDbPropertiesOverrule")]
  public abstract class PropertiesOverrule : Teigha.Runtime.Overrule
  {
    internal PropertiesOverrule(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe OdDbPropertiesOverrule* GetImpObj()
    {
      OdDbPropertiesOverrule* impObj = (OdDbPropertiesOverrule*)UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return impObj;
    }

    internal unsafe OdDbPropertiesOverrule* GetImpObj2() { return GetImpObj(); }

    public sealed override unsafe void SetIdFilter(ObjectId[] ids)
    {
      Module1.PropertiesOverrule_setIdFilter((NativePropertiesOverrule*)GetImpObj(), ids);
      // Keeps the wrapper alive until the native call using its pointer has finished.
      GC.KeepAlive(this);
    }
  }
}
