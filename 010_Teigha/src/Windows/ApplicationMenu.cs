/*
 * Holds a workspace pointer, a menu item collection and a SubMenuOpening event. The event's
 * handlers are kept in one multicast delegate field, and internal code runs them through
 * raise_SubMenuOpening.
 */
using System;
using System.Runtime.CompilerServices;
using Teigha.Ribbon;

namespace Teigha.Windows
{
    public class ApplicationMenu
    {
        internal EventHandler<EventArgs> m_pSubMenuOpening;

        internal unsafe CFxUIWorkspace* m_pCurrentWorkSpace;

        internal ApplicationMenuItemCollection m_ApplicationMenuItemCol;
        
        public event EventHandler<EventArgs> SubMenuOpening
        {
            add
            {
                m_pSubMenuOpening = (EventHandler<EventArgs>)Delegate.Combine(m_pSubMenuOpening, value);
                GC.KeepAlive(this);
            }
            remove
            {
                m_pSubMenuOpening = (EventHandler<EventArgs>)Delegate.Remove(m_pSubMenuOpening, value);
                GC.KeepAlive(this);
            }
        }
        [SpecialName]
        internal void raise_SubMenuOpening(object sender, EventArgs e)
        {
            // Calls every attached handler in the order it was added. With none attached it only
            // keeps this instance alive and returns.
            if (m_pSubMenuOpening != null)
            {
                m_pSubMenuOpening(sender, e);
            }
            GC.KeepAlive(this);
        }
    }
}
