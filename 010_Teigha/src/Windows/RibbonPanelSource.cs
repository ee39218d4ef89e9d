using System.Runtime.CompilerServices;
using Teigha.Ribbon;

namespace Teigha.Windows
{
    public class RibbonPanelSource
    {
        internal unsafe CFxRibbonPanel* m_Pannel;
        
        private RibbonItemCollection m_Items;
        
        /// <summary>
        /// Never set in the shown code, so it keeps its default, false.
        /// </summary>
        private bool m_bIsBreakPanel;

        /// <summary>
        /// Constructor only for internal use
        /// </summary>
        /// <param name="pImpl">C++ Object Source</param>
        internal unsafe RibbonPanelSource(CFxRibbonPanel* pImpl)
        {
            m_Pannel = pImpl;
            m_Items = null;
        }
    }
}
