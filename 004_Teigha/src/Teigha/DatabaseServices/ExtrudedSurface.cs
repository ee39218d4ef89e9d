/*
 * Wraps a native extruded surface as a Surface subclass. GetImpObj2 reads the handle stored by the
 * base as the native extruded-surface type, and the constructor only forwards pointer and
 * ownership flag.
 */
using System;
using Teigha.Runtime;
using System.ComponentModel;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbExtrudedSurface")]
  [TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<ExtrudedSurface>))]
  public partial class ExtrudedSurface : Surface
  {
    internal unsafe OdDbExtrudedSurface* GetImpObj2()
    {
      OdDbExtrudedSurface* ptr = (OdDbExtrudedSurface*)UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return ptr;
    }
    protected internal ExtrudedSurface(System.IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
