/*
 * Abstract managed wrapper over a native common-draw object. It declares what each subclass must
 * supply: curve deviation, the drawing context, the regen type and abort flag, the isoline count,
 * raw geometry and sub-entity traits. GetImpObj exposes the wrapped pointer for native calls.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
#pragma warning disable 1591
  /// <summary>
  /// Wrapper for class OdGiCommonDraw
  /// </summary>
  [Wrapper("OdGiCommonDraw")]
  public abstract partial class CommonDraw : RXObject
  {
    public abstract double Deviation(DeviationType deviationType, Teigha.Geometry.Point3d pointOnCurve);
    public abstract Context Context { get; }
    public abstract bool IsDragging { [return: MarshalAs(UnmanagedType.U1)] get; }
    public abstract int NumberOfIsolines { get; }
    public abstract Geometry RawGeometry { get; }
    public abstract bool RegenAbort { [return: MarshalAs(UnmanagedType.U1)] get; }
    public abstract RegenType RegenType { get; }
    public abstract SubEntityTraits SubEntityTraits { get; }

    internal CommonDraw(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// KeepAlive keeps this wrapper reachable until UnmanagedObject has been read, so it cannot be
    /// collected in the middle of the call.
    /// </summary>
    internal unsafe OdGiCommonDraw* GetImpObj()
    {
      var ret = this.UnmanagedObject.ToPointer();
      System.GC.KeepAlive(this);
      return (OdGiCommonDraw*)ret;
    }
    internal unsafe OdGiCommonDraw* GetImpObj2()
    {
      return GetImpObj();
    }
  }
}
