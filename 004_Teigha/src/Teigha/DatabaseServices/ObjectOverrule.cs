/*
 * Abstract base for object overrules built over a native overrule pointer. SetIdFilter sends the
 * given object ids to the native overrule through a Module1 helper. Cancel is an empty hook that
 * subclasses may override.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("OdDbObjectOverrule")]
  public abstract class ObjectOverrule : Teigha.Runtime.Overrule
  {
    internal ObjectOverrule(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe OdDbObjectOverrule* GetImpObj()
    {
      OdDbObjectOverrule* impObj = (OdDbObjectOverrule*)UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return impObj;
    }

    internal unsafe OdDbObjectOverrule* GetImpObj2() { return GetImpObj(); }

    public virtual void Cancel(DBObject dbObject)
    {
    }

    public sealed override unsafe void SetIdFilter(ObjectId[] ids)
    {
      Module1.ObjectOverrule_setIdFilter((NativeObjectOverrule*)GetImpObj(), ids);
      // Holding the wrapper alive past the native call stops it being collected while its pointer
      // is still in use.
      GC.KeepAlive(this);
    }
  }
}
