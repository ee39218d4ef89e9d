/*
 * Abstract disposable base for wrappers of a native parameter value set. The base constructor
 * stores the unmanaged pointer and the autoDelete flag. GetImpObj, which GetImpObj2 also returns,
 * casts that pointer to the native type.
 */
namespace Teigha.DatabaseServices
{
  using System;
using RX = Teigha.Runtime;

  /// <include file='Db_Doc.xml' path='Entities/Entity[@name="ParameterValueSet"]/*' />
  [Teigha.Runtime.Wrapper("AcDbParameterValueSet")]
  public abstract class ParameterValueSet : RX.DisposableWrapper
  {
    internal unsafe OdDbParameterValueSet* GetImpObj()
    {
      IntPtr pRetVal = this.UnmanagedObject;
      void* pUOb = pRetVal.ToPointer();
      GC.KeepAlive(this);
      return (OdDbParameterValueSet*)pUOb;
    }

    internal unsafe OdDbParameterValueSet* GetImpObj2()
    {
      return this.GetImpObj();
    }

    internal ParameterValueSet(IntPtr unmanagedObject, bool autoDelete)
      : base(unmanagedObject, autoDelete)
    {
    }
  }
}
