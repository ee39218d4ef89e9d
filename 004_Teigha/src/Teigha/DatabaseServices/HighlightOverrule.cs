/*
 * Abstract base for highlight overrules over a native highlight overrule object. GetImpObj reads
 * the held native pointer, and GetImpObj2 just returns it. The sealed SetIdFilter passes the id
 * array to the native static call, and KeepAlive holds the wrapper until that call returns.
 */
using System;

using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
    #region OdDbHighlightOverrule

    /// <summary>
    /// Controls highlighting behavior.
    /// </summary>
    [Wrapper("OdDbHighlightOverrule")]
    public abstract class HighlightOverrule : Overrule
    {
        internal HighlightOverrule(IntPtr unmanagedPointer, bool autoDelete)
          : base(unmanagedPointer, autoDelete)
        {
        }

        internal unsafe OdDbHighlightOverrule* GetImpObj()
        {
            void* ret = UnmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return (OdDbHighlightOverrule*)ret;
        }

        internal unsafe OdDbHighlightOverrule* GetImpObj2()
        {
            return GetImpObj();
        }

        public sealed override unsafe void SetIdFilter(ObjectId[] ids)
        {
            OdDbHighlightOverrule.SetIdFilter(GetImpObj(), ids);
            GC.KeepAlive(this);
        }
    }

    #endregion
}
