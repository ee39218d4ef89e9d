/*
 * Keeps a native system-menu item pointer, cast to a ribbon item pointer, and returns it from
 * FxUIImpl.
 */
using System.Runtime.CompilerServices;
using Teigha.Ribbon;

namespace Teigha.Windows
{
    internal class FxUIApplicationMenuItem
    {
        private unsafe CFxUIRibbonItem* m_pFxUIImpl;

        public unsafe FxUIApplicationMenuItem(CFxUIRibbonSystemMenuItem* pImpl)
        {
            // A plain pointer cast: the address is kept unchanged and nothing is checked at run
            // time.
            m_pFxUIImpl = (CFxUIRibbonItem*)pImpl;
        }

        public unsafe CFxUIRibbonItem* FxUIImpl
        {
            get
            {
                return m_pFxUIImpl;
            }
        }
    }
}
