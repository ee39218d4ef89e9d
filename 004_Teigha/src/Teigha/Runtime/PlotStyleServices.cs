/*
 * Module object exposing its native pointer through GetImpObj and the alias GetImpObj2, with
 * GC.KeepAlive holding it reachable during the cast; the constructor just forwards to ImpModule.
 */
using System;

namespace Teigha.Runtime
{
    [Wrapper("OdPsPlotStyleServices")]
    public class PlotStyleServices : ImpModule
    {
        internal PlotStyleServices(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        internal unsafe OdPsPlotStyleServices* GetImpObj()
        {
            OdPsPlotStyleServices* impObj = (OdPsPlotStyleServices*)UnmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return impObj;
        }

        internal unsafe OdPsPlotStyleServices* GetImpObj2()
        {
            return GetImpObj();
        }
    }
}
