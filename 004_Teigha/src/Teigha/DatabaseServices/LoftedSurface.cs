/*
 * Wraps a native lofted surface as a Surface subclass. GetImpObj2 reads the base's stored handle
 * as the native lofted-surface type, and the constructor only forwards arguments.
 */
using System;
using Teigha.Runtime;
using System.ComponentModel;

namespace Teigha.DatabaseServices
{
  [TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<LoftedSurface>))]
  [Wrapper("AcDbLoftedSurface")]
  public partial class LoftedSurface : Surface
  {
    internal unsafe OdDbLoftedSurface* GetImpObj2()
    {
      OdDbLoftedSurface* ptr = (OdDbLoftedSurface*)UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return ptr;
    }
    protected internal LoftedSurface(System.IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
