/*
 * The abstract base for managed point references over a native point-reference object. GetImpObj
 * reinterprets the wrapper's unmanaged pointer as the native type. The virtual operations here
 * give subclasses points to override, and each base version throws a Teigha exception with
 * NotImplementedYet status.
 */
#pragma warning disable CS1591
using Teigha.Geometry;
using Teigha.Runtime;
using System.Runtime.InteropServices;

namespace Teigha.DatabaseServices
{

    [Wrapper("AcDbPointRef")]
    public abstract class PointRef : Teigha.Runtime.RXObject
    {
        /// <summary>
        /// Protected internal, so only subclasses and library code can wrap an existing native
        /// pointer. The autoDelete flag goes straight to RXObject.
        /// </summary>
        protected internal PointRef(System.IntPtr unmanagedObject, [MarshalAs(UnmanagedType.U1)]bool autoDelete) : base(unmanagedObject, autoDelete) { }
        /// <summary>
        /// This method is non-virtual. Subclasses such as OsnapPointRef declare their own
        /// GetImpObj, which hides this one, so the call resolves by the static type of the
        /// reference.
        /// </summary>
        internal unsafe OdDbPointRef* GetImpObj()
        {
            OdDbPointRef* impObj = (OdDbPointRef*)UnmanagedObject.ToPointer();
            System.GC.KeepAlive(this);
            return impObj;
        }
        internal unsafe OdDbPointRef* GetImpObj2() { return GetImpObj(); }
        /// <summary>
        /// A subclass that does not override one of these members keeps the throwing version, so
        /// calls on it fail with NotImplementedYet.
        /// </summary>
        public virtual Teigha.Geometry.Point3d EvalPoint() { throw new Teigha.Runtime.Exception(Teigha.Runtime.ErrorStatus.NotImplementedYet); }
        public virtual FullSubentityPath[] GetEntities([MarshalAs(UnmanagedType.U1)]bool getLastPtRef) { throw new Teigha.Runtime.Exception(Teigha.Runtime.ErrorStatus.NotImplementedYet); }
        public virtual void UpdateXrefSubentPath() { throw new Teigha.Runtime.Exception(Teigha.Runtime.ErrorStatus.NotImplementedYet); }
        public virtual void UpdateSubentPath(IdMapping idMap) { throw new Teigha.Runtime.Exception(Teigha.Runtime.ErrorStatus.NotImplementedYet); }
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool IsGeomErased() { throw new Teigha.Runtime.Exception(Teigha.Runtime.ErrorStatus.NotImplementedYet); }
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool IsXrefObj(Teigha.DatabaseServices.ObjectIdCollection ids1, Teigha.DatabaseServices.ObjectIdCollection ids2, [MarshalAs(UnmanagedType.U1)]bool isMainObj) { throw new Teigha.Runtime.Exception(Teigha.Runtime.ErrorStatus.NotImplementedYet); }
        public virtual void UpdateDueToMirror([MarshalAs(UnmanagedType.U1)]bool inMirror) { throw new Teigha.Runtime.Exception(Teigha.Runtime.ErrorStatus.NotImplementedYet); }
    }
}
#pragma warning restore CS1591
