/*
 * Wraps a native polyline as a Curve subclass. GetImpObj2 reads the base's stored handle as the
 * native polyline type.
 */
using System;
using Teigha.Runtime;
using Teigha.Geometry;
using System.ComponentModel;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbPolyline")]
  [TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<Polyline>))]
  public partial class Polyline : Curve
  {
    internal unsafe OdDbPolyline* GetImpObj2()
    {
      OdDbPolyline* ptr = (OdDbPolyline*)UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return ptr;
    }
    protected internal Polyline (IntPtr unmanagedObjPtr, bool autoDelete) : 
      base (unmanagedObjPtr, autoDelete)
    {
    }
  }
}
