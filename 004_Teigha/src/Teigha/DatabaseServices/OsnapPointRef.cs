/*
 * A wrapper for a native object-snap point reference, derived from PointRef. It hands out the same
 * unmanaged pointer, typed as the snap-specific native class.
 */
#pragma warning disable CS1591
using Teigha.Runtime;
using System.Runtime.InteropServices;

namespace Teigha.DatabaseServices
{

    [Wrapper("AcDbOsnapPointRef")]
    public class OsnapPointRef : Teigha.DatabaseServices.PointRef
    {
        protected internal OsnapPointRef(System.IntPtr unmanagedObject, [MarshalAs(UnmanagedType.U1)]bool autoDelete) : base(unmanagedObject, autoDelete) { }
        /// <summary>
        /// Because this uses new rather than override, a caller that holds a PointRef reference
        /// still gets the base native pointer type.
        /// </summary>
        internal new unsafe OdDbOsnapPointRef* GetImpObj()
        {
            OdDbOsnapPointRef* impObj = (OdDbOsnapPointRef*)UnmanagedObject.ToPointer();
            System.GC.KeepAlive(this);
            return impObj;
        }
        internal new unsafe OdDbOsnapPointRef* GetImpObj2() { return GetImpObj(); }
    }
}
#pragma warning restore CS1591
