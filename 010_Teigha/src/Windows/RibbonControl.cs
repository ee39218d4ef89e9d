/*
 * Disposable ribbon control with static tab and workspace fields shared by all instances, plus
 * per-instance native tooltip handler pointers. Dispose follows the standard pattern.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Teigha.Ribbon;
using Teigha.Runtime;

namespace Teigha.Windows
{
    public class RibbonControl : IDisposable
    {
        private static RibbonTabCollection m_Tabs;
        
        private static unsafe CFxUIWorkspace* m_pCurrentWorkSpace;

        internal unsafe CFxRibbonToolTipHandler* m_pToolTipHandler;

        internal unsafe CFxRibbonEventHandler* m_pRibbonToolTipHandler;
        
        private void DisposeManaged()
        {
        }
        
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                DisposeManaged();
            }
        }
        
        public void Dispose()
        {
            Dispose(true);
            // Skips finalization for this instance once managed cleanup has run.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// An explicit static constructor keeps the type from being marked beforefieldinit, so
        /// static setup happens at first use.
        /// </summary>
        static RibbonControl()
        {
        }
    }
}
