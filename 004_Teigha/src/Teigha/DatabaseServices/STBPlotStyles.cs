/*
 * Wraps the native plot style and plot style table as RXObject types that forward their pointer to
 * RXObject and hand it back as a typed native pointer through GetImpObj, with GetImpObj2 as an
 * identical alias.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
    [Wrapper("OdPsPlotStyleData")]
    public class PlotStyle : RXObject
    {
        internal PlotStyle(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }
        internal unsafe OdPsPlotStyle* GetImpObj()
        {
            // KeepAlive holds the wrapper only until the pointer is read; callers must keep it
            // reachable themselves while using the result.
            IntPtr ptr = this.UnmanagedObject;
            void* ret = ptr.ToPointer();
            GC.KeepAlive(this);
            return (OdPsPlotStyle*)ret;
        }
        internal unsafe OdPsPlotStyle* GetImpObj2()
        {
            return GetImpObj();
        }
    }

    [Wrapper("OdPsPlotStyleTable")]
    public class PlotStyleTable : RXObject
    {
        internal PlotStyleTable(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }
        internal unsafe OdPsPlotStyleTable* GetImpObj()
        {
            IntPtr ptr = this.UnmanagedObject;
            void* ret = ptr.ToPointer();
            GC.KeepAlive(this);
            return (OdPsPlotStyleTable*)ret;
        }
        internal unsafe OdPsPlotStyleTable* GetImpObj2()
        {
            return GetImpObj();
        }
    }

}
