using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
    #region OdDbGeometryOverrule

    /// <summary>
    /// Implements an interface for attaching to entity objects to control the way output of the geometric definition of an entity.
    /// </summary>
    [Wrapper("OdDbGeometryOverrule")]
    public abstract class GeometryOverrule : Overrule
    {
        internal GeometryOverrule(IntPtr unmanagedPointer, bool autoDelete)
          : base(unmanagedPointer, autoDelete)
        {
        }

        internal unsafe OdDbGeometryOverrule* GetImpObj()
        {
            void* ret = UnmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return (OdDbGeometryOverrule*)ret;
        }

        internal unsafe OdDbGeometryOverrule* GetImpObj2()
        {
            return GetImpObj();
        }

        /// <summary>
        /// Sealed so subclasses cannot bypass the native filter; the ids are passed straight to the
        /// native overrule.
        /// </summary>
        public sealed override unsafe void SetIdFilter(Teigha.DatabaseServices.ObjectId[] ids)
        {
            OdDbGeometryOverrule.SetIdFilter(GetImpObj(), ids);
            // Keeps this wrapper alive until the native call returns, so its pointer stays valid
            // during the call.
            GC.KeepAlive(this);
        }
    }

    #endregion
}
