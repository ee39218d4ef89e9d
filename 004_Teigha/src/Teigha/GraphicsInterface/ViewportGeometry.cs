/*
 * Abstract base for viewport geometry that wraps a native viewport geometry object. Subclasses
 * must provide device-context polygon, polyline and raster image drawing as well as eye-space
 * polygon and polyline drawing, each reporting success as a bool. Internal code reaches the native
 * object through GetImpObj.
 */
namespace Teigha.GraphicsInterface
{
    using System;
    using Teigha.Geometry;
    using Teigha.Runtime;
    using System.Runtime.InteropServices;
    /// <summary>
    /// Abstract Owner ViewportGeometry.
    /// <para>Corresponding C++ library: TD_Mgd </para>
    /// </summary>
    [Wrapper("OdGiViewportGeometry")]
    public abstract class ViewportGeometry
          : Geometry
    {
        /// <summary>
        /// Boolean results cross the native boundary as a single byte, as set by this marshaling
        /// attribute.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public abstract bool DeviceContextPolygon(Point3dCollection points);
        [return: MarshalAs(UnmanagedType.U1)]
        public abstract bool DeviceContextPolyline(Point3dCollection points);
        /// <summary>
        /// Takes both the image as drawn and its unrotated form, with each form's origin data,
        /// pixel matrix and size.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public abstract bool DeviceContextRasterImage(Point3d origin, Vector3d u, Vector3d v, Matrix2d pixel, Teigha.DatabaseServices.ObjectId entityId, ImageOrg imageOrg, int imageWidth, int imageHeight, short imageColorDepth, [MarshalAs(UnmanagedType.U1)] bool transparency, ImageSource source, Vector3d unRotated, ImageOrg originalImage, Matrix2d unRotatedPixel, int unRotatedImageWidth, int unRotatedImageHeight);
        /// <summary>
        /// The eye-space counterpart of DeviceContextPolygon.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public abstract bool PolygonEye(Point3dCollection points);
        /// <summary>
        /// The eye-space counterpart of DeviceContextPolyline.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public abstract bool PolylineEye(Point3dCollection points);
        #region Internal helper methods
        /// <summary>
        /// Reinterprets the stored pointer as the native viewport geometry type.
        /// </summary>
        internal unsafe OdGiViewportGeometry* GetImpObj()
        {
            OdGiViewportGeometry * returnValue = (OdGiViewportGeometry*) UnmanagedObject.ToPointer();
            // Stops this wrapper from being collected before the pointer has been read from it.
            GC.KeepAlive(this);
            return returnValue;
        }
        /// <summary>
        /// Another name for GetImpObj that returns the same pointer.
        /// </summary>
        internal unsafe OdGiViewportGeometry* GetImpObj2()
        { return GetImpObj(); }
        /// <summary/>
        protected ViewportGeometry(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
              : base(unmanagedPointer, autoDelete)
        {
        }
        #endregion
    }
}
