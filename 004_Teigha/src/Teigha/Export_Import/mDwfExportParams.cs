/*
 * A wrapper over native DWF export parameters that exposes Database by treating the first
 * pointer-sized field of the native structure as the database pointer. The getter hands out a
 * fresh non-owning wrapper, and the setter writes the native pointer back in place.
 */
#pragma warning disable CS1591
using Teigha.Runtime;

namespace Teigha.Export_Import
{

    [Wrapper("DwExportParams")]
    public sealed partial class mDwfExportParams : Teigha.Runtime.DisposableWrapper
    {
        internal unsafe uint* palette;

        
        internal unsafe TD_DWF_EXPORT.DwExportParams* GetImpObj()
        {
            TD_DWF_EXPORT.DwExportParams* impObj = (TD_DWF_EXPORT.DwExportParams*)UnmanagedObject.ToPointer();
            System.GC.KeepAlive(this);
            return impObj;
        }
        
        internal unsafe TD_DWF_EXPORT.DwExportParams* GetImpObj2() { return GetImpObj(); }
        
        public unsafe Teigha.DatabaseServices.Database Database
        {
            get
            {
                TD_DWF_EXPORT.DwExportParams* impObj = GetImpObj();
                // Reads the first pointer-sized field of the native params as the database and
                // wraps it without taking ownership; each read creates a new wrapper.
                Teigha.DatabaseServices.Database database = new Teigha.DatabaseServices.Database(*(System.IntPtr*)impObj, false);
                System.GC.KeepAlive(this);
                return database;
            }
            set
            {
                // Passing null throws NullReferenceException before anything is written. The slot
                // receives just the raw pointer, so the Database must outlive its use through
                // these params.
                OdRxObject* dbObj = (OdRxObject*)value.GetImpObj();
                *(System.IntPtr*)GetImpObj() = new System.IntPtr(dbObj);
                System.GC.KeepAlive(this);
            }
        }
    }
}
#pragma warning restore CS1591
