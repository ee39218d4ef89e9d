/*
 * Ribbon command item used as a menu entry; it reports no child items, with HasItems false and
 * Items null.
 */
using System.Runtime.InteropServices;
using Teigha.Ribbon;

namespace Teigha.Windows
{
    public class RibbonMenuItem : RibbonCommandItem
    {
        public RibbonMenuItem() : base(0)
        {
        }

        internal RibbonMenuItem(int dummy) : base(dummy)
        {
        }
        internal unsafe RibbonMenuItem(CFxRibbonItem* pImpl) : base(0)
        {
            // Assigned after the base chain has set m_pImpl to null, so this is the value that is
            // kept.
            m_pImpl = pImpl;
        }
        
        public bool HasItems
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return false;
            }
        }
        
        public RibbonItemCollection Items
        {
            get
            {
                return null;
            }
        }
    }
}
