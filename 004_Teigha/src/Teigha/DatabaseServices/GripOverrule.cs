/*
 * Abstract base for grip overrules, wrapping a native grip overrule whose pointer GetImpObj reads
 * back. SetIdFilter is sealed here and passes the id array straight to the native overrule, so
 * derived classes cannot change how filtering is applied.
 */
using System;
using System.Collections.Generic;
using Teigha.Runtime;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
    #region OdDbGripOverrule

    /// <summary>
    /// Provides an API to control and modify the grips displayed on entities.
    /// </summary>
    [Wrapper("OdDbGripOverrule")]
    public abstract class GripOverrule : Overrule
    {
        internal GripOverrule(IntPtr unmanagedPointer, bool autoDelete)
          : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// Per-instance map from a native pointer key to a list of GripData. It starts empty, and
        /// readonly keeps the map object itself from being replaced.
        /// </summary>
        internal readonly Dictionary<IntPtr, List<GripData>> m_entityGripDataMap = new Dictionary<IntPtr, List<GripData>>();

        internal unsafe OdDbGripOverrule* GetImpObj()
        {
            void* ret = UnmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return (OdDbGripOverrule*)ret;
        }

        internal unsafe OdDbGripOverrule* GetImpObj2()
        {
            return GetImpObj();
        }

        public sealed override unsafe void SetIdFilter(ObjectId[] ids)
        {
            OdDbGripOverrule.SetIdFilter(GetImpObj(), ids);
            GC.KeepAlive(this);
        }
    }
    #endregion
}
