/*
 * Abstract base describing a viewport's camera, transforms, clipping and scaling as read-only
 * abstract properties plus three point conversions, all supplied by concrete subclasses such as
 * ImpViewport. The base adds only pointer access and a default ViewDirection; GetImpObj casts the
 * unmanaged pointer, and GetImpObj2 simply returns the same result.
 */
using System;
using System.ComponentModel;
using Teigha.Geometry;

namespace Teigha.GraphicsInterface
{
    [Teigha.Runtime.Wrapper("OdGiViewport")]
    public abstract class Viewport : Teigha.Runtime.RXObject
    {
        public abstract Point3d DoInversePerspective(Point3d value);
        public abstract Point3d DoPerspective(Point3d value);
        public abstract Point2d GetNumPixelsInUnitSquare(Point3d givenWorldPoint);

        public abstract int AcadWindowId
        {
            get;
        }

        public abstract Point3d CameraLocation
        {
            get;
        }

        public abstract Point3d CameraTarget
        {
            get;
        }

        public abstract Vector3d CameraUpVector
        {
            get;
        }

        public abstract Teigha.DatabaseServices.Extents2d DeviceContextViewportCorners
        {
            get;
        }

        public abstract Matrix3d EyeToModelTransform
        {
            get;
        }

        public abstract Matrix3d EyeToWorldTransform
        {
            get;
        }

        public abstract FrontAndBackClipping FrontAndBackClipping
        {
            get;
        }

        public abstract bool IsPerspective
        {
            get;
        }

        public abstract double LinetypeGenerationCriteria
        {
            get;
        }

        public abstract double LinetypeScaleMultiplier
        {
            get;
        }

        public abstract Matrix3d ModelToEyeTransform
        {
            get;
        }

        public abstract IntPtr ViewportId
        {
            get;
        }

        public abstract Matrix3d WorldToEyeTransform
        {
            get;
        }

        /// <summary>
        /// Internal constructor, so only types in this assembly can derive from Viewport.
        /// </summary>
        internal Viewport(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// GC.KeepAlive after reading the pointer keeps this wrapper reachable until the cast is
        /// done, so the collector cannot treat it as dead mid-read.
        /// </summary>
        internal unsafe OdGiViewport* GetImpObj()
        {
            OdGiViewport* impObj = (OdGiViewport*)UnmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return impObj;
        }

        internal unsafe OdGiViewport* GetImpObj2()
        {
            return GetImpObj();
        }

        [Category("Geometry")]
        public virtual Vector3d ViewDirection
        {
            get
            {
                // The base default is the fixed unit vector along +Z, independent of the camera
                // properties; subclasses may override it since the property is virtual.
                Vector3d viewDirection = new Vector3d(0d, 0d, 1d);
                GC.KeepAlive(this);
                return viewDirection;
            }
        }
    }
}
