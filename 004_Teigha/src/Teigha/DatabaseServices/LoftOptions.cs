/*
 * Owns a native loft-options object behind a disposable wrapper. The class can copy itself into a
 * newly allocated native object. It passes itself, with curve arrays, to a checker result type. It
 * releases its native object in DeleteUnmanagedObject. Clone and DeleteUnmanagedObject use the
 * same allocator size, so storage made by one is freed consistently by the other.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("OdDbLoftOptions")]
  public partial class LoftOptions : DisposableWrapper, System.ICloneable
  {
    internal unsafe OdDbLoftOptions* GetImpObj()
    {
      OdDbLoftOptions* ptr = (OdDbLoftOptions*)UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return ptr;
    }
    /// <summary>
    /// Alias that returns the same pointer as GetImpObj.
    /// </summary>
    internal unsafe OdDbLoftOptions* GetImpObj2()
    {
      return GetImpObj();
    }
    protected internal LoftOptions(System.IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
    public LoftOptionsCheckCurvesOut CheckCrossSectionCurves(
                      Entity[] crossSectionCurves, 
                      [MarshalAs(UnmanagedType.I1)] bool displayErrorMessages)
    {
      // All the work happens in the LoftOptionsCheckCurvesOut constructor, which receives this
      // instance and the caller's arguments.
      return new LoftOptionsCheckCurvesOut(this, crossSectionCurves, displayErrorMessages);
    }
    public LoftOptionsCheckCurvesOut CheckLoftCurves(
                      Entity[] crossSectionCurves,
                      Entity[] guideCurves,
                      Entity pPathCurve,
                      [MarshalAs(UnmanagedType.I1)] bool displayErrorMessages)
    {
      return new LoftOptionsCheckCurvesOut(
          this, crossSectionCurves, guideCurves, pPathCurve, displayErrorMessages);
    }

    public unsafe object Clone()
    {
      // Raw storage is allocated first and the native copy is then built in it from this object's
      // native state. The size must match the one passed to OperatorDelete.
      OdDbLoftOptions* ptr = (OdDbLoftOptions*)OperatorNew(8UL);
      OdDbLoftOptions* retval;
      try
      {
        if (ptr != null)
        {
          retval = NewOdDbLoftOptions(ptr, GetImpObj());
        }
        else
        {
          retval = null;
        }
      }
      catch
      {
        // If building the copy throws, the raw storage is released before the exception is
        // rethrown, so it does not leak.
        OperatorDelete(ptr, 8UL);
        throw;
      }
      // The clone owns its native copy (autoDelete true), so disposing it frees that copy
      // independently of this instance.
      LoftOptions retobj = new LoftOptions(new System.IntPtr(retval), true);
      GC.KeepAlive(this);
      return retobj;
    }

    protected sealed override unsafe void DeleteUnmanagedObject()
    {
      OdDbLoftOptions* ptr = GetImpObj();
      // The native destructor runs before its storage is freed, and a null pointer skips both
      // steps.
      if (ptr != null)
      {
        OdDbLoftOptions_Dtor(ptr);
        OperatorDelete(ptr, 8UL);
      }
      GC.KeepAlive(this);
    }
  }
}
