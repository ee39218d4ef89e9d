/*
 * A managed wrapper around native graphics-system page parameters. It adds a shorthand setParams
 * that supplies only the first two values.
 */
#pragma warning disable CS1591
using Teigha.Runtime;
using System.Runtime.InteropServices;

namespace Teigha.GraphicsSystem
{

    [Wrapper("OdGsPageParams")]
    public sealed partial class PageParams : Teigha.Runtime.DisposableWrapper
    {
        
        internal PageParams(System.IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete) { }
        
        internal unsafe OdGsPageParams* GetImpObj()
        {
            OdGsPageParams* impObj = (OdGsPageParams*)UnmanagedObject.ToPointer();
            System.GC.KeepAlive(this);
            return impObj;
        }
        
        internal unsafe OdGsPageParams* GetImpObj2() { return GetImpObj(); }
        
        /// <summary>
        /// Forwards to the six-argument setParams with the last four values set to 0.0. For
        /// example, setParams(210, 297) calls setParams(210, 297, 0.0, 0.0, 0.0, 0.0).
        /// </summary>
        public void setParams(double dPaperWidth, double dPaperHeight) { setParams(dPaperWidth, dPaperHeight, 0.0, 0.0, 0.0, 0.0); }
    }
}
#pragma warning restore CS1591
