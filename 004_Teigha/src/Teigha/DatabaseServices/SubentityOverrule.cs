/*
 * Managed base for subentity overrules. It wraps a native overrule pointer and passes the id
 * filter on to native code through a cast to the native subentity overrule type.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("OdDbSubentityOverrule")]
  public abstract class SubentityOverrule : Overrule
  {
    internal SubentityOverrule(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe OdDbSubentityOverrule* GetImpObj()
    {
      IntPtr unmanagedObject = this.UnmanagedObject;
      void* pointer = unmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (OdDbSubentityOverrule*) pointer;
    }

    internal unsafe OdDbSubentityOverrule* GetImpObj2() => this.GetImpObj();

    /// <summary>
    /// Sealed, so every subclass uses this native setter; the ids array is handed over unchanged.
    /// </summary>
    public sealed override unsafe void SetIdFilter(ObjectId[] ids)
    {
      Module1.SubentityOverrule_setIdFilter((NativeSubentityOverrule*) this.GetImpObj(), ids);
      GC.KeepAlive(this);
    }
  }
}
