using System;
using Teigha.Core;
using Teigha.Geometry;
using Teigha.Runtime;
using Microsoft.Win32;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbRay")]
  public class Ray : Curve
  {
    /// 
    /// Constructs .Net side wrapper
    /// 
    /// Unmanaged class pointer
    /// Auto-delete unmanaged object on managed object destruction
    protected internal Ray(
      IntPtr unmanagedObjPtr,
      bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }

    /// <summary>
    /// Reinterprets the wrapped pointer as the ray class; valid only while the unmanaged object
    /// lives.
    /// </summary>
    internal unsafe OdDbRay* GetImpObj2() { return (OdDbRay*)(UnmanagedObject.ToPointer()); }
  }
}
