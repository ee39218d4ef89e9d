/*
 * Defines event arguments for checking an item change, and a ribbon item collection that exposes
 * one validation event for each kind of change: clear, insert, move, remove and set. Each event
 * has explicit add and remove accessors that combine handlers into a private multicast delegate
 * field. The matching internal raise_ method invokes that delegate synchronously when at least one
 * handler is attached. The collection's overrides of the mutation hooks have empty bodies. They do
 * not call the base implementation or any raise_ method, so handlers are reached only through
 * direct raise_ calls.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Teigha.Windows.ToolBars
{
    /// <summary>
    /// Carries the item, an action enum and, optionally, an index to the validation handlers.
    /// </summary>
    public class ValidateItemEventArgs : EventArgs
    {
        public ValidateItemEventArgs( object item, Enum action, int index )
        {
        }

        /// <summary>
        /// This overload has no index argument and is for actions that do not refer to a position.
        /// </summary>
        public ValidateItemEventArgs( object item, Enum action )
        {
        }

        public Enum Action { get; }

        public Exception Exception
        {
            get
            {
                return ( null );
            }
            set
            {
            }
        }

        public int Index { get; }

        /// <summary>
        /// The accessors marshal the flag as a single byte, like the U1 bools elsewhere in the
        /// ribbon code.
        /// </summary>
        public bool IsValid
        {
            [return: MarshalAs( UnmanagedType.U1 )]
            get
            {
                return ( false );
            }
            [param: MarshalAs( UnmanagedType.U1 )]
            set
            {
            }
        }

        public object Item { get; }

        /// <summary>
        /// The body is empty, so calling this has no effect even when Exception has been set.
        /// </summary>
        public void ThrowException()
        {
        }
    }
    
    /// <summary>
    /// Names Item as the default member, so callers that use reflection for default-member access
    /// can index the collection through it.
    /// </summary>
    [System.Reflection.DefaultMember( "Item" )]
    public class ValidatingRibbonItemCollection : RibbonItemCollection
    {
        /// <summary>
        /// Combine appends the handler to the invocation list, and Remove takes out its last
        /// occurrence. Removing a handler that was never added leaves the list unchanged. KeepAlive
        /// keeps this collection reachable until the field write has finished.
        /// </summary>
        public event EventHandler<ValidateItemEventArgs> CanClearItemsEvent
        {
            add
            {
                m_pCanClearItemsEvent = ( EventHandler<ValidateItemEventArgs> )Delegate.Combine( m_pCanClearItemsEvent, value );
                GC.KeepAlive( this );
            }
            remove
            {
                m_pCanClearItemsEvent = ( EventHandler<ValidateItemEventArgs> )Delegate.Remove( m_pCanClearItemsEvent, value );
                GC.KeepAlive( this );
            }
        }

        /// <summary>
        /// Runs every subscribed handler in the order it was added, on the caller's thread. If a
        /// handler throws, the later handlers are skipped and the exception reaches the caller.
        /// With no subscribers, the call does nothing.
        /// </summary>
        internal unsafe void raise_CanClearItemsEvent( System.Object sender, ValidateItemEventArgs e )
        {
            if( m_pCanClearItemsEvent != null )
            {
                m_pCanClearItemsEvent( sender, e );
            }

            GC.KeepAlive( this );
        }

        /// <summary>
        /// This uses the same combine-and-remove pattern as CanClearItemsEvent, but backs onto
        /// m_pCanInsertItemEvent.
        /// </summary>
        public event EventHandler<ValidateItemEventArgs> CanInsertItemEvent
        {
            add
            {
                m_pCanInsertItemEvent = ( EventHandler<ValidateItemEventArgs> )Delegate.Combine( m_pCanInsertItemEvent, value );
                GC.KeepAlive( this );
            }
            remove
            {
                m_pCanInsertItemEvent = ( EventHandler<ValidateItemEventArgs> )Delegate.Remove( m_pCanInsertItemEvent, value );
                GC.KeepAlive( this );
            }
        }

        /// <summary>
        /// Handlers can examine the ValidateItemEventArgs they share and change its state before
        /// control returns.
        /// </summary>
        internal unsafe void raise_CanInsertItemEvent( System.Object sender, ValidateItemEventArgs e )
        {
            if( m_pCanInsertItemEvent != null )
            {
                m_pCanInsertItemEvent( sender, e );
            }

            GC.KeepAlive( this );
        }

        /// <summary>
        /// The accessors work like the other Can...Event accessors and back onto
        /// m_pCanMoveItemEvent.
        /// </summary>
        public event EventHandler<ValidateItemEventArgs> CanMoveItemEvent
        {
            add
            {
                m_pCanMoveItemEvent = ( EventHandler<ValidateItemEventArgs> )Delegate.Combine( m_pCanMoveItemEvent, value );
                GC.KeepAlive( this );
            }
            remove
            {
                m_pCanMoveItemEvent = ( EventHandler<ValidateItemEventArgs> )Delegate.Remove( m_pCanMoveItemEvent, value );
                GC.KeepAlive( this );
            }
        }

        internal unsafe void raise_CanMoveItemEvent( System.Object sender, ValidateItemEventArgs e )
        {
            if( m_pCanMoveItemEvent != null )
            {
                m_pCanMoveItemEvent( sender, e );
            }

            GC.KeepAlive( this );
        }

        /// <summary>
        /// The accessors work like the other Can...Event accessors and back onto
        /// m_pCanRemoveItemEvent.
        /// </summary>
        public event EventHandler<ValidateItemEventArgs> CanRemoveItemEvent
        {
            add
            {
                m_pCanRemoveItemEvent = ( EventHandler<ValidateItemEventArgs> )Delegate.Combine( m_pCanRemoveItemEvent, value );
                GC.KeepAlive( this );
            }
            remove
            {
                m_pCanRemoveItemEvent = ( EventHandler<ValidateItemEventArgs> )Delegate.Remove( m_pCanRemoveItemEvent, value );
                GC.KeepAlive( this );
            }
        }

        internal unsafe void raise_CanRemoveItemEvent( System.Object sender, ValidateItemEventArgs e )
        {
            if( m_pCanRemoveItemEvent != null )
            {
                m_pCanRemoveItemEvent( sender, e );
            }

            GC.KeepAlive( this );
        }

        /// <summary>
        /// The accessors work like the other Can...Event accessors and back onto
        /// m_pCanSetItemEvent.
        /// </summary>
        public event EventHandler<ValidateItemEventArgs> CanSetItemEvent
        {
            add
            {
                m_pCanSetItemEvent = ( EventHandler<ValidateItemEventArgs> )Delegate.Combine( m_pCanSetItemEvent, value );
                GC.KeepAlive( this );
            }
            remove
            {
                m_pCanSetItemEvent = ( EventHandler<ValidateItemEventArgs> )Delegate.Remove( m_pCanSetItemEvent, value );
                GC.KeepAlive( this );
            }
        }

        internal unsafe void raise_CanSetItemEvent( System.Object sender, ValidateItemEventArgs e )
        {
            if( m_pCanSetItemEvent != null )
            {
                m_pCanSetItemEvent( sender, e );
            }

            GC.KeepAlive( this );
        }

        /// <summary>
        /// All five handler fields start null, so each raise_ method does nothing until a handler
        /// has been added.
        /// </summary>
        public ValidatingRibbonItemCollection()
        {
        }

        /// <summary>
        /// Nothing happens here: no base call and no raise_CanClearItemsEvent.
        /// </summary>
        protected override void ClearItems()
        {
        }

        /// <summary>
        /// The index and item are not used, and neither base.InsertItem nor
        /// raise_CanInsertItemEvent is called.
        /// </summary>
        protected override void InsertItem(int index, RibbonItem item)
        {
        }

        /// <summary>
        /// Both indices are ignored, and the collection is left as it was.
        /// </summary>
        protected override void MoveItem(int oldIndex, int newIndex)
        {
        }

        protected override void RemoveItem(int index)
        {
        }

        /// <summary>
        /// The item at index is not replaced, and no validation event is raised.
        /// </summary>
        protected override void SetItem(int index, RibbonItem item)
        {
        }

        /// <summary>
        /// These fields back the five events. Each is null while it has no subscribers, which is
        /// what the raise_ methods test for.
        /// </summary>
        private EventHandler<ValidateItemEventArgs> m_pCanClearItemsEvent;
        private EventHandler<ValidateItemEventArgs> m_pCanInsertItemEvent;
        private EventHandler<ValidateItemEventArgs> m_pCanMoveItemEvent;
        private EventHandler<ValidateItemEventArgs> m_pCanRemoveItemEvent;
        private EventHandler<ValidateItemEventArgs> m_pCanSetItemEvent;
    }
}
