/*
 * Abstract wrapper for a draw context tied to a single viewport. It adds the viewport, viewport
 * geometry, a sequence number and the viewport's object id to the CommonDraw members. IsValidId is
 * the only member here with a body, and it forwards to the native object.
 */
#pragma warning disable 1591
using System;
using System.Runtime.InteropServices;
using Teigha.Colors;
using Teigha.Runtime;
using Teigha.Geometry;
#pragma warning disable 1591

namespace Teigha.GraphicsInterface
{
  using Teigha.DatabaseServices;

  /// <summary>
  /// Object model members partial class for ViewportDraw
  /// </summary>
  [Teigha.Runtime.Wrapper("OdGiViewportDraw")]
  public abstract partial class ViewportDraw : CommonDraw
  {
    public abstract Viewport Viewport { get; }
    public abstract ViewportGeometry Geometry { get; }
    public abstract int SequenceNumber { get; }
    public abstract ObjectId ViewportObjectId { get; }

    internal ViewportDraw(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// Hides CommonDraw.GetImpObj and returns the same pointer, typed as the viewport-draw native
    /// type.
    /// </summary>
    internal unsafe OdGiViewportDraw* GetImpObj()
    {
      var ret = this.UnmanagedObject.ToPointer();
      System.GC.KeepAlive(this);
      return (OdGiViewportDraw*)ret;
    }
    internal unsafe OdGiViewportDraw* GetImpObj2()
    {
      return GetImpObj();
    }

    /// <summary>
    /// Passes the wrapped pointer and the id unchanged to the native check and returns its answer.
    /// An override replaces that check entirely.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual unsafe bool IsValidId(IntPtr id) => Module1.OdGiViewportDraw_isValidId(GetImpObj(), id);
  }
}
