/*
 * Wraps a native spline as a Curve. It passes the native pointer and ownership flag to the base
 * and exposes the typed native spline pointer to other wrapper code.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;
using Teigha.GraphicsInterface;
using Teigha.Geometry;
using Teigha.Core;
namespace Teigha.DatabaseServices
{
    /// <remarks>.NET wrapper for OdDbSpline</remarks>
    [Teigha.Runtime.Wrapper("AcDbSpline")]
    public class Spline : Curve
    {
        internal unsafe OdDbSpline* GetImpObj2()
        {
            // fixed pins the field so the stored IntPtr can be read through its address. That
            // value is cast to the typed native pointer without a check, and KeepAlive holds this
            // wrapper reachable until the read is done.
            fixed (IntPtr* ptr = &m_UnmanagedObject)
            {
                System.GC.KeepAlive(this);
                return (OdDbSpline*)*ptr;
            }
        }
        protected internal Spline(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
          : base(unmanagedObjPtr, autoDelete)
        {}

        public void UpdateFitData()
        {
            throw new Teigha.Runtime.Exception(Teigha.Runtime.ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Indicates whether this Spline is empty (no spline object stored).
        /// </summary>
        public bool IsNull
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return false;
            }
        }
    }
}
