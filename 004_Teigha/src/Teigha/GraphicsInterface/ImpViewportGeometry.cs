/*
 * Concrete viewport geometry whose overrides here accept drawing requests without producing output
 * of their own. Raster images report success without using their arguments, owner drawing reports
 * failure, and each push-transform call returns a default-constructed matrix whatever behavior or
 * point it receives. Only PolyPolyline does real work, passing each polyline in turn to the
 * inherited Polyline method.
 */
namespace Teigha.GraphicsInterface
{
    using System;
    using Teigha.Geometry;
    using System.Runtime.InteropServices;

  /// <summary>
  /// Class ImpViewportGeometry
  /// </summary>
  internal partial class ImpViewportGeometry: ViewportGeometry
  {
    /// <summary>
    /// Passes the native pointer and the autoDelete flag straight to the base class unchanged.
    /// </summary>
    public ImpViewportGeometry(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : 
            base(unmanagedPointer, autoDelete)
    {}

    [return: MarshalAs(UnmanagedType.U1)]
    public sealed override unsafe bool DeviceContextRasterImage(Teigha.Geometry.Point3d origin, Teigha.Geometry.Vector3d u, Teigha.Geometry.Vector3d v, Teigha.Geometry.Matrix2d pixel, Teigha.DatabaseServices.ObjectId entityId, Teigha.GraphicsInterface.ImageOrg imageOrg, int imageWidth, int imageHeight, short imageColorDepth, [MarshalAs(UnmanagedType.U1)] bool transparency, Teigha.GraphicsInterface.ImageSource source, Teigha.Geometry.Vector3d unRotated, Teigha.GraphicsInterface.ImageOrg originalImage, Teigha.Geometry.Matrix2d unRotatedPixel, int unRotatedImageWidth, int unRotatedImageHeight)
    {
      // Reports success without reading any of the image, pixel or orientation arguments.
      return true;
    }
    
  #region OwnerDraw implementation
    /// <summary>
    /// Returns false to tell the caller that this object did not draw the GDI object.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public sealed override bool OwnerDraw(GdiDrawObject gdiDrawObject, Teigha.Geometry.Point3d position, Teigha.Geometry.Vector3d u, Teigha.Geometry.Vector3d v)
    {
      // This class does not draw
      return false;
    }
  #endregion
    
    [return: MarshalAs(UnmanagedType.U1)]
    public sealed override unsafe bool PolyPolyline(PolylineCollection polylineCollection)
    {
      // Reads the count once before the loop; for an empty collection the loop is skipped and the
      // method still returns true.
      int nPlines = polylineCollection.Count ;
      
      for(int plineIndex = 0; plineIndex < nPlines ; plineIndex++)
      {
        // Draws each polyline through the inherited Polyline method, in collection order; its
        // return value is ignored.
        Polyline(polylineCollection[plineIndex]);
      }
      // Stops this wrapper from being collected before the loop over native-backed calls has
      // finished.
      GC.KeepAlive(this);
      return (true) ;
    }
    /// <summary>
    /// Ignores the behavior argument and returns a default-constructed matrix.
    /// </summary>
    public sealed override unsafe Teigha.Geometry.Matrix3d PushOrientationTransform(OrientationBehavior behavior)
    {
      return new Matrix3d();
    }
    /// <summary>
    /// Ignores the behavior and offset arguments and returns a default-constructed matrix.
    /// </summary>
    public sealed override unsafe Teigha.Geometry.Matrix3d PushPositionTransform(PositionBehavior behavior, Teigha.Geometry.Point3d offset)
    {
      return new Matrix3d();
    }
    /// <summary>
    /// The 2D-offset overload, handled the same way as the 3D one.
    /// </summary>
    public sealed override unsafe Teigha.Geometry.Matrix3d PushPositionTransform(PositionBehavior behavior, Teigha.Geometry.Point2d offset)
    {
      return new Matrix3d();
    }

    /// <summary>
    /// Ignores the behavior and extents arguments and returns a default-constructed matrix.
    /// </summary>
    public sealed override unsafe Teigha.Geometry.Matrix3d PushScaleTransform(ScaleBehavior behavior, Teigha.Geometry.Point3d extents)
    {
      return new Matrix3d();
    }

    /// <summary>
    /// The 2D-extents overload, handled the same way as the 3D one.
    /// </summary>
    public sealed override unsafe Teigha.Geometry.Matrix3d PushScaleTransform(ScaleBehavior behavior, Teigha.Geometry.Point2d extents)
    {
      return new Matrix3d();
    }
  }
}
