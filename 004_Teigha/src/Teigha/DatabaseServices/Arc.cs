using System;
using Teigha.Core;
using Teigha.Geometry;
using Teigha.Runtime;
using Microsoft.Win32;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbArc")]
  public partial class Arc : Curve
  {
    /// 
    /// Constructs .Net side wrapper
    /// 
    /// Unmanaged class pointer
    /// Auto-delete unmanaged object on managed object destruction
    protected internal Arc(
      IntPtr unmanagedObjPtr,
      bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }

    /// <summary>
    /// Reinterprets the wrapped pointer as the arc class; it depends on the wrapper holding that
    /// exact type.
    /// </summary>
    internal unsafe OdDbArc* GetImpObj2() { return (OdDbArc*)(UnmanagedObject.ToPointer()); }

    /// 
    /// 
    /// Returns the length of this arc
    /// 
    /// 
    /// 
    /// The length of this arc.
    /// 

    public double Length
    {
      get
      {
        // Arc length is the swept angle times the radius, e.g. a radius of 2 over a total angle of
        // pi gives about 6.283.
        return TotalAngle * Radius;
      }
    }
  }
}
