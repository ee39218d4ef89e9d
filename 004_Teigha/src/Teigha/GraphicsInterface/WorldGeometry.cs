/*
 * Abstract base for world-space geometry that wraps a native world geometry object. Subclasses
 * must supply how extents are set and how an attributes segment is started. Internal code reaches
 * the native object through GetImpObj, and the constructor passes the pointer and autoDelete flag
 * to Geometry.
 */
namespace Teigha.GraphicsInterface
{
    using System;
    using Teigha.Runtime;
    using System.Runtime.InteropServices;
    /// <summary>
    /// Abstract Owner WorldGeometry.
    /// <para>Corresponding C++ library: TD_Mgd </para>
    /// </summary>
    [Wrapper("OdGiWorldGeometry")]
    public abstract class WorldGeometry
          : Geometry
    {
        /// <summary>
        /// Receives an extents box from the caller; how it is stored or applied is left to each
        /// subclass.
        /// </summary>
        public abstract void SetExtents(Teigha.DatabaseServices.Extents3d extents);
        /// <summary>
        /// Takes no arguments, so what an attributes segment holds and when it ends are left to the
        /// subclass.
        /// </summary>
        public abstract void StartAttributesSegment();
        #region Internal helper methods
        /// <summary>
        /// Reinterprets the stored pointer as the native world geometry type, keeping this wrapper
        /// alive until the pointer has been read.
        /// </summary>
        internal unsafe OdGiWorldGeometry* GetImpObj()
        {
            OdGiWorldGeometry * returnValue = (OdGiWorldGeometry*) UnmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return returnValue;
        }
        /// <summary>
        /// Another name for GetImpObj that returns the same pointer.
        /// </summary>
        internal unsafe OdGiWorldGeometry* GetImpObj2()
        { return GetImpObj(); }
        /// <summary/>
        protected WorldGeometry(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
              : base(unmanagedPointer, autoDelete)
        {
        }
        #endregion
    }
}
