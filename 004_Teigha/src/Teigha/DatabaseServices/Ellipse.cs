using System;
using Teigha.Core;
using Teigha.Geometry;
using Teigha.Runtime;
using Microsoft.Win32;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbEllipse")]
  public class Ellipse : Curve
  {
    /// 
    /// Constructs .Net side wrapper
    /// 
    /// Unmanaged class pointer
    /// Auto-delete unmanaged object on managed object destruction
    protected internal Ellipse(
      IntPtr unmanagedObjPtr,
      bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }

    /// <summary>
    /// Reinterprets the wrapped pointer as the ellipse class; it holds only while the unmanaged
    /// object lives.
    /// </summary>
    internal unsafe OdDbEllipse* GetImpObj2() { return (OdDbEllipse*)(UnmanagedObject.ToPointer()); }

    /// 
    /// Always returns false.
    /// 

    public bool IsNull
    {
      get
      {
        // Fixed at false; it never reflects the ellipse's geometry.
        return false;
      }
    }
  }
}
