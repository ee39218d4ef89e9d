/*
 * Wraps a native plane surface. Because its constructor is internal, only code in this assembly
 * can create or derive from it.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbPlaneSurface")]
  public partial class PlaneSurface : Surface
  {
    internal unsafe OdDbPlaneSurface* GetImpObj2()
    {
      OdDbPlaneSurface* ptr = (OdDbPlaneSurface*)UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return ptr;
    }

    internal PlaneSurface (System.IntPtr unmanagedPointer, bool autoDelete)
      : base (unmanagedPointer, autoDelete)
    {
    }
  }
}
