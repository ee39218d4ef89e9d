/*
 * Owns a native sweep-options object behind a disposable wrapper. Clone allocates storage and
 * builds a native copy in it, and CheckSweepCurve forwards to a checker result type.
 * DeleteUnmanagedObject runs the native destructor and frees storage of the same size that Clone
 * allocates.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("OdDbSweepOptions")]
  public partial class SweepOptions : DisposableWrapper, System.ICloneable
  {
    internal unsafe OdDbSweepOptions* GetImpObj()
    {
      OdDbSweepOptions* ptr = (OdDbSweepOptions*)UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return ptr;
    }
    internal unsafe OdDbSweepOptions* GetImpObj2()
    {
      // Alias that returns the same pointer as GetImpObj.
      return GetImpObj();
    }
    protected internal SweepOptions(IntPtr unmanagedPointer, bool autoDelete) :
      base(unmanagedPointer, autoDelete)
    {
    }
    public SweepOptionsCheckSweepCurveOut CheckSweepCurve(Entity sweepEnt,
        [MarshalAs(UnmanagedType.I1)] bool displayErrorMessages)
    {
      return new SweepOptionsCheckSweepCurveOut(this, sweepEnt, displayErrorMessages);
    }

    public unsafe object Clone()
    {
      // Storage is reserved first and the copy is then constructed in it from this object's native
      // state. The size must match the one passed to OperatorDelete.
      OdDbSweepOptions* ptr = (OdDbSweepOptions*)OperatorNew(8UL);
      OdDbSweepOptions* retval;
      try
      {
        if (ptr != null)
        {
          retval = NewOdDbSweepOptions(ptr, GetImpObj());
        }
        else
        {
          retval = null;
        }
      }
      catch
      {
        // If construction throws, the reserved storage is freed before rethrowing, so nothing
        // leaks.
        OperatorDelete(ptr, 8UL);
        throw;
      }
      // The clone owns its native copy (autoDelete true).
      SweepOptions retobj = new SweepOptions(new IntPtr(retval), true);
      GC.KeepAlive(this);
      return retobj;
    }

    protected sealed override unsafe void DeleteUnmanagedObject()
    {
      OdDbSweepOptions* ptr = GetImpObj();
      if (ptr != null)
      {
        // The destructor runs before the storage is freed.
        OdDbSweepOptions_Dtor(ptr);
        OperatorDelete(ptr, 8UL);
      }
      GC.KeepAlive(this);
    }
  }
}
