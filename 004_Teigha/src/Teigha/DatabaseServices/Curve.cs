/*
 * Wraps native curve entities and adds convenience overloads that convert to and from geometry
 * curves using Tolerance.Global, delegating to the tolerance-taking overloads of the partial
 * class. ImpCurve is a concrete internal subclass so the abstract type can be instantiated.
 */
using System;
using OdRxObjectPtr = System.IntPtr;
using OdSizeType = System.UIntPtr;
using Teigha.Runtime;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbCurve")]
  public abstract partial class Curve : Entity
  {
    protected internal Curve(OdRxObjectPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }

    internal unsafe OdDbCurve* GetImpObj2()
    {
      OdRxObjectPtr outPtr = UnmanagedObject;
      unsafe
      {
        void* ptr = outPtr.ToPointer();
        GC.KeepAlive(this);
        return (OdDbCurve*)(ptr);
      }
    }

    /// <summary>
    /// Static, so no wrapper has to be kept alive; the global tolerance is read once per call.
    /// </summary>
    public static Curve CreateFromGeCurve(Curve3d geCurve, Vector3d vec)
    {
      
      var defTol = Tolerance.Global;
      return CreateFromGeCurve(geCurve, vec, defTol);
    }

    public static Curve CreateFromGeCurve(Curve3d geCurve)
    {
      var defTol = Tolerance.Global;
      return CreateFromGeCurve(geCurve, defTol);
    }

    public Curve3d GetGeCurve()
    {
      Tolerance defTol = Tolerance.Global;
      var ret = GetGeCurve(defTol);
      // Keeps this wrapper reachable until the call above has returned, so it cannot be collected
      // mid-call.
      GC.KeepAlive(this);
      return ret;
    }

    public void SetFromGeCurve(Curve3d geCurve, Vector3d vec)
    {
      Tolerance defTol = Tolerance.Global;
      SetFromGeCurve(geCurve, vec, defTol);
      GC.KeepAlive(this);
    }

    public void SetFromGeCurve(Curve3d geCurve)
    {
      Tolerance defTol = Tolerance.Global;
      SetFromGeCurve(geCurve, defTol);
      GC.KeepAlive(this);
    }
  }

  internal sealed class ImpCurve : Curve
  {
    protected internal ImpCurve(OdRxObjectPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
