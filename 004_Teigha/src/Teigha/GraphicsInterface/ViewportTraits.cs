/*
 * Abstract base for viewport traits that wraps a native traits object. It adds no members of its
 * own beyond a typed pointer accessor and a constructor that passes the pointer and autoDelete
 * flag to SubEntityTraits.
 */
namespace Teigha.GraphicsInterface
{
    using System;
    using Teigha.Runtime;
    using System.Runtime.InteropServices;
    /// <summary>
    /// Abstract Owner ViewportTraits.
    /// <para>Corresponding C++ library: TD_Mgd </para>
    /// </summary>
    [Wrapper("AcGiViewportTraits")]
    public abstract class ViewportTraits
          : SubEntityTraits
    {
        #region Internal helper methods
        /// <summary>
        /// Reinterprets the stored pointer as the native viewport traits type, keeping this wrapper
        /// alive until the pointer has been read.
        /// </summary>
        internal unsafe OdGiViewportTraits* GetImpObj()
        {
            OdGiViewportTraits * returnValue = (OdGiViewportTraits*) UnmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return returnValue;
        }
        /// <summary>
        /// Another name for GetImpObj that returns the same pointer.
        /// </summary>
        internal unsafe OdGiViewportTraits* GetImpObj2()
        { return GetImpObj(); }
        /// <summary/>
        protected internal ViewportTraits(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
              : base(unmanagedPointer, autoDelete)
        {
        }
        #endregion
    }
}
