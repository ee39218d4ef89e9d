/*
 * Ribbon tab wrapper around a native tab pointer, with contextual and visibility flags, a panel
 * collection and two events. Handlers for Activated and HostEvent are kept in multicast delegate
 * fields and run by the internal raise methods. Dispose() cleans up the panel collection when it
 * is disposable. The RibbonControl property is read from RibbonServices instead of being stored on
 * the tab.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Teigha.Internal.Windows;
using Teigha.Ribbon;
using Teigha.Runtime;

namespace Teigha.Windows
{
    public class RibbonTab : IDisposable
    {
        internal unsafe CFxRibbonTab* m_pImpl;
        
        /// <summary>
        /// Not assigned by the constructor, so it starts null.
        /// </summary>
        internal RibbonPanelCollection m_Panels;
        
        internal bool m_contextual;
        
        internal bool m_bVisible;
        
        internal EventHandler m_pActivated;
        
        internal EventHandler<HostEventArgs> m_pHostEvent;

        internal unsafe RibbonTab(CFxRibbonTab* pImpl)
        {
            m_pImpl = pImpl;
            m_contextual = false;
            m_bVisible = true;
        }
        
        private void DisposeManaged()
        {
            // The pattern match fails for null or for a collection that is not IDisposable, so
            // those are skipped without error.
            if (m_Panels is IDisposable disposable)
            {
                disposable.Dispose();
            }
            GC.KeepAlive(this);
        }
        
        public RibbonControl RibbonControl
        {
            get
            {
                // Each read goes through RibbonServices.RibbonPaletteSet, so every tab returns
                // whatever control that set holds at that moment.
                RibbonControl result = RibbonServices.RibbonPaletteSet.RibbonControl;
                GC.KeepAlive(this);
                return result;
            }
        }
        
        public bool IsContextualTab
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_contextual;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_contextual = value;
            }
        }
        
        public bool IsVisible
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Set true in the constructor; this class offers no setter for it.
                return m_bVisible;
            }
        }
        
        /// <summary>Raised after the RibbonTab has been activated.</summary>
        public event EventHandler Activated
        {
            add
            {
                // Combine appends the handler; an added handler stays referenced by this tab until
                // it is removed.
                m_pActivated = (EventHandler)Delegate.Combine(m_pActivated, value);
                GC.KeepAlive(this);
            }
            remove
            {
                m_pActivated = (EventHandler)Delegate.Remove(m_pActivated, value);
                GC.KeepAlive(this);
            }
        }
        [SpecialName]
        internal void raise_Activated(object sender, EventArgs e)
        {
            if (m_pActivated != null)
            {
                // Runs every Activated handler in order; with none attached it returns quietly.
                m_pActivated(sender, e);
            }
            GC.KeepAlive(this);
        }

        public event EventHandler<HostEventArgs> HostEvent
        {
            add
            {
                m_pHostEvent = (EventHandler<HostEventArgs>)Delegate.Combine(m_pHostEvent, value);
                GC.KeepAlive(this);
            }
            remove
            {
                m_pHostEvent = (EventHandler<HostEventArgs>)Delegate.Remove(m_pHostEvent, value);
                GC.KeepAlive(this);
            }
        }
        [SpecialName]
        internal void raise_HostEvent(object sender, HostEventArgs e)
        {
            if (m_pHostEvent != null)
            {
                // Each handler gets the same HostEventArgs instance.
                m_pHostEvent(sender, e);
            }
            GC.KeepAlive(this);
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
            // Runs the managed cleanup before suppressing finalization.
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
