using System;
using Teigha.Core;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  ///
  /// Managed class equivalent to OdDbPoint
  ///

  [Wrapper("AcDbPoint")]
  public class DBPoint : Entity
  {
    /// 
    /// Constructs .Net side wrapper
    /// 
    /// Unmanaged class pointer
    /// Auto-delete unmanaged object on managed object destruction
    protected internal DBPoint(
      IntPtr unmanagedObjPtr,
      bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }

    /// <summary>
    /// Reinterprets the wrapped pointer as the point class; the result is valid only while this
    /// wrapper has not been disposed.
    /// </summary>
    internal unsafe OdDbPoint* GetImpObj2() { return (OdDbPoint*)(UnmanagedObject.ToPointer()); }
  }
}
