/*
 * A wrapper for a native xref full subentity path. GetImpObj exposes the unmanaged pointer, and a
 * one-argument DxfOut fills in a default for the wider overload.
 */
#pragma warning disable CS1591
using Teigha.Geometry;
using Teigha.Runtime;
using System.Runtime.InteropServices;

namespace Teigha.DatabaseServices
{

    [Wrapper("AcDbXrefFullSubentityPath")]
    public partial class XrefFullSubentityPath : Teigha.Runtime.DisposableWrapper
    {
        /// <summary>
        /// Protected internal, so subclasses and library code can wrap an existing native path.
        /// autoDelete is passed unchanged to DisposableWrapper.
        /// </summary>
        protected internal XrefFullSubentityPath(System.IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)]bool autoDelete) : base(unmanagedPointer, autoDelete) { }
        internal unsafe OdDbXrefFullSubentPath* GetImpObj()
        {
            OdDbXrefFullSubentPath* impObj = (OdDbXrefFullSubentPath*)UnmanagedObject.ToPointer();
            System.GC.KeepAlive(this);
            return impObj;
        }
        internal unsafe OdDbXrefFullSubentPath* GetImpObj2() { return GetImpObj(); }
        /// <summary>
        /// Calls the two-argument DxfOut with 0 as its second argument.
        /// </summary>
        public void DxfOut(DxfFiler outputFiler) { DxfOut(outputFiler, 0); }
    }
}
#pragma warning restore CS1591
