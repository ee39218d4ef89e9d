/*
 * Owns a native revolve-options object behind a disposable wrapper. It can clone itself into
 * freshly allocated native storage, and it passes itself to a checker result type for a curve and
 * axis. DeleteUnmanagedObject destroys the native object and frees its storage, using the same
 * size that Clone allocates.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
  [Wrapper("OdDbRevolveOptions")]
  public partial class RevolveOptions : DisposableWrapper, System.ICloneable
  {
    internal unsafe OdDbRevolveOptions* GetImpObj()
    {
      OdDbRevolveOptions* ptr = (OdDbRevolveOptions*)UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return ptr;
    }
    internal unsafe OdDbRevolveOptions* GetImpObj2()
    {
      // Alias that returns the same pointer as GetImpObj.
      return GetImpObj();
    }
    protected internal RevolveOptions(System.IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    public RevolveOptionsCheckRevolveCurveOut CheckRevolveCurve(Entity ent, Point3d axisPnt,
      Vector3d axisDir, [MarshalAs(UnmanagedType.I1)] bool displayErrorMessages)
    {
      // The RevolveOptionsCheckRevolveCurveOut constructor receives this instance plus the entity,
      // axis point, axis direction and flag.
      return new RevolveOptionsCheckRevolveCurveOut(this, ent, axisPnt, axisDir, displayErrorMessages);
    }

    public unsafe object Clone()
    {
      // Storage is reserved before the native copy is constructed in it. The size must equal the
      // one passed to OperatorDelete.
      OdDbRevolveOptions* ptr = (OdDbRevolveOptions*)OperatorNew(8UL);
      OdDbRevolveOptions* retval;
      try
      {
        if (ptr != null)
        {
          retval = NewOdDbRevolveOptions(ptr, GetImpObj());
        }
        else
        {
          retval = null;
        }
      }
      catch
      {
        // If the native copy fails to build, the reserved storage is returned before the exception
        // is rethrown.
        OperatorDelete(ptr, 8UL);
        throw;
      }
      // The clone owns its copy (autoDelete true) and frees it on its own disposal, whatever
      // happens to this instance.
      RevolveOptions retobj = new RevolveOptions(new System.IntPtr(retval), true);
      GC.KeepAlive(this);
      return retobj;
    }

    protected sealed override unsafe void DeleteUnmanagedObject()
    {
      OdDbRevolveOptions* ptr = GetImpObj();
      if (ptr != null)
      {
        OdDbRevolveOptions_Dtor(ptr);
        OperatorDelete(ptr, 8UL);
      }
      GC.KeepAlive(this);
    }
  }
}
