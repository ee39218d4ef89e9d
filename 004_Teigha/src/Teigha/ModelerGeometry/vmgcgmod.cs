/*
 * Wraps native triangulation parameters and a native modeler module. Each class casts the shared
 * unmanaged pointer to its own native type while keeping the wrapper alive. The parameters compare
 * by value through a native call rather than by managed reference.
 */
using System;
using System.Security;

#pragma warning disable 1591

namespace Teigha.ModelerGeometry
{
  public partial class TriangulationParams : Teigha.Runtime.DisposableWrapper
  {
    internal unsafe wrTriangulationParams* GetImpObj()
    {
      wrTriangulationParams* t = (wrTriangulationParams*)UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return t;
    }

    internal unsafe wrTriangulationParams* GetImpObj2()
    {
      return GetImpObj();
    }

    internal TriangulationParams(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// A null or non-TriangulationParams argument returns false before any native call. Otherwise
    /// the two native objects are compared natively, so two wrappers over equal settings can be
    /// equal.
    /// </summary>
    public override unsafe bool Equals(object obj)
    {
      TriangulationParams val = obj as TriangulationParams;
      if (val == null)
      {
        GC.KeepAlive(this);
        return false;
      }
      bool ret_cpp = NativeMethods.TriangulationParamsEquals(GetImpObj(), val.GetImpObj());
      GC.KeepAlive(this);
      return ret_cpp;
    }
  }
}

namespace Teigha.ModelerGeometry
{

  public class ModelerModule : Teigha.Runtime.ImpModule
  {
    /// <summary>
    /// global:: is needed because this managed class shares its name with the native type; without
    /// it the cast would resolve to this class.
    /// </summary>
    internal unsafe global::ModelerModule* GetImpObj()
    {
      global::ModelerModule* t = (global::ModelerModule*)UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return t;
    }

    internal unsafe global::ModelerModule* GetImpObj2()
    {
      return GetImpObj();
    }

    internal ModelerModule(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
