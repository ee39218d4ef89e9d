/*
 * Event argument classes for ribbon items, property changes and tooltips. Their values are fixed
 * when the object is built: every setter accepts only the value already stored and throws
 * Teigha.Runtime.Exception for any other, so the properties act as read-only. Each class also
 * implements IDisposable with the same Dispose(bool) pattern, where only Dispose() takes the
 * managed path.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.Windows
{
    public class RibbonItemEventArgs : EventArgs, IDisposable
    {
        /// <summary>
        /// Assigned by no constructor here, so it keeps its default.
        /// </summary>
        private RibbonItem m_Item;

        /// <summary>Default RibbonItemEventArgs constructor.</summary>
        public RibbonItemEventArgs()
        {
        }
        
        private void DisposeManaged()
        {
        }
        
        public RibbonItem Item
        {
            get
            {
                return m_Item;
            }
            set
            {
                // With the public constructor m_Item stays null, so only assigning null passes and
                // any item throws.
                if (value != m_Item)
                {
                    throw new Teigha.Runtime.Exception();
                }
            }
        }
        
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            // Only a true argument, as passed by Dispose(), reaches DisposeManaged; derived
            // classes can override this method to add their own cleanup.
            if (A_0)
            {
                DisposeManaged();
            }
        }
        
        public void Dispose()
        {
            Dispose(true);
            // Removes this instance from finalization after cleanup.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    public class RibbonPropertyChangingEventArgs : EventArgs, IDisposable
    {
        private object m_Value;

        /// <summary>Default RibbonPropertyChangingEventArgs constructor.</summary>
        public RibbonPropertyChangingEventArgs()
        {
        }
        
        private void DisposeManaged()
        {
        }
        
        public object NewValue
        {
            get
            {
                return m_Value;
            }
            set
            {
                // Both sides are typed object, so != compares references: a newly boxed 5 checked
                // against a stored boxed 5 still throws.
                if (value != m_Value)
                {
                    throw new Teigha.Runtime.Exception();
                }
            }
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
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    public class RibbonPropertyChangedEventArgs : EventArgs, IDisposable
    {
        /// <summary>
        /// Both values stay null after the public constructor, so NewValue and OldValue accept only
        /// null.
        /// </summary>
        private object m_NewValue;

        private object m_OldValue;

        /// <summary>Default RibbonPropertyChangedEventArgs constructor.</summary>
        public RibbonPropertyChangedEventArgs()
        {
        }
        
        private void DisposeManaged()
        {
        }
        
        public object NewValue
        {
            get
            {
                return m_NewValue;
            }
            set
            {
                // Checked separately from OldValue; each property accepts only its own stored
                // value.
                if (value != m_NewValue)
                {
                    throw new Teigha.Runtime.Exception();
                }
            }
        }
        
        public object OldValue
        {
            get
            {
                return m_OldValue;
            }
            set
            {
                if (value != m_OldValue)
                {
                    throw new Teigha.Runtime.Exception();
                }
            }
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
            // Same order as the other classes: cleanup first, then finalization is suppressed.
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    public class RibbonItemToolTipEventArgs : EventArgs, IDisposable
    {
        /// <summary>
        /// Defaults to false unless the item constructor runs.
        /// </summary>
        private bool m_bFirstTime;

        private RibbonItem m_pItem;

        /// <summary>Default RibbonItemToolTipEventArgs constructor.</summary>
        internal RibbonItemToolTipEventArgs()
        {
        }
        /// <summary>RibbonItemToolTipEventArgs constructor.</summary>
        internal RibbonItemToolTipEventArgs(RibbonItem item)
        {
            // The item constructor marks the tooltip as first shown; the default constructor
            // leaves m_bFirstTime false and m_pItem null.
            m_pItem = item;
            m_bFirstTime = true;
        }
        
        private void DisposeManaged()
        {
        }
        
        public bool IsFirstTime
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_bFirstTime;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                // Accepts only the stored flag: after the item constructor, setting true passes
                // and setting false throws.
                if (value != m_bFirstTime)
                {
                    throw new Teigha.Runtime.Exception();
                }
            }
        }
        
        public RibbonItem Item
        {
            get
            {
                return m_pItem;
            }
            set
            {
                // Same rule as IsFirstTime, checked against the item given to the constructor.
                if (value != m_pItem)
                {
                    throw new Teigha.Runtime.Exception();
                }
            }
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
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
