/*
 * Abstract wrapper for the world-coordinate draw context. It adds only WorldGeometry to the
 * CommonDraw members.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
  using Teigha.Colors;
  #pragma warning disable 1591

  ///<summary>
  /// Object model members partial class for OdGiWorldDraw
  ///</summary>
  [Teigha.Runtime.Wrapper("OdGiWorldDraw")]
  public abstract partial class WorldDraw : CommonDraw
  {
    public abstract WorldGeometry Geometry { get; }

    protected WorldDraw(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// Hides CommonDraw.GetImpObj and returns the same pointer, typed as the world-draw native
    /// type. KeepAlive holds the wrapper reachable until that pointer has been read.
    /// </summary>
    internal unsafe OdGiWorldDraw* GetImpObj()
    {
      var ret = this.UnmanagedObject.ToPointer();
      System.GC.KeepAlive(this);
      return (OdGiWorldDraw*)ret;
    }
    internal unsafe OdGiWorldDraw* GetImpObj2()
    {
      return GetImpObj();
    }
  }
}
