/*
 * Module object that turns three native notifications into .NET events. Subscribers sit in one
 * delegate field per event; the add that finds the list empty calls addEvent with that event's
 * key, and a remove that leaves it empty calls removeEvent. The internal Fire methods raise each
 * event with the module as sender, passing ViewEventArgs for the two view events and
 * ModuleEventArgs for the unload event.
 */
using System;

namespace Teigha.GraphicsSystem
{
    public partial class GsModule : Teigha.Runtime.ImpModule
    {
        private unsafe OdMgGsReactor* m_reactor;
        private ViewWasCreatedEventHandler m_pViewWasCreated;
        private ViewToBeDestroyedEventHandler m_pViewToBeDestroyed;
        private GsToBeUnloadedEventHandler m_pGsToBeUnloaded;

        /// <summary>
        /// The field is copied to a local before the null check, so a handler removed between the
        /// check and the call cannot turn the invocation into a null call.
        /// </summary>
        internal void FireViewWasCreated(ViewEventArgs args)
        {
            ViewWasCreatedEventHandler handler = m_pViewWasCreated;
            if (handler != null)
            {
                handler(this, args);
            }
        }

        internal void FireViewToBeDestroyed(ViewEventArgs args)
        {
            ViewToBeDestroyedEventHandler handler = m_pViewToBeDestroyed;
            if (handler != null)
            {
                handler(this, args);
            }
        }

        internal void FireGsToBeUnloaded(ModuleEventArgs args)
        {
            GsToBeUnloadedEventHandler handler = m_pGsToBeUnloaded;
            if (handler != null)
            {
                handler(this, args);
            }
        }

        internal unsafe OdGsModule* GetImpObj()
        {
            OdGsModule* impObj = (OdGsModule*)UnmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return impObj;
        }

        internal unsafe OdGsModule* GetImpObj2()
        {
            return GetImpObj();
        }

        /// <summary>
        /// Starts with no subscribers, so the first add to any event takes the addEvent path.
        /// </summary>
        internal unsafe GsModule(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
            m_reactor = null;
            m_pViewWasCreated = null;
            m_pViewToBeDestroyed = null;
            m_pGsToBeUnloaded = null;
        }

        public event ViewWasCreatedEventHandler ViewWasCreated
        {
            add
            {
                // Checked before combining: with zero handlers, adding A calls addEvent(0) once;
                // adding B afterwards only extends the delegate list.
                if (m_pViewWasCreated == null)
                {
                    addEvent(0);
                }
                m_pViewWasCreated = (ViewWasCreatedEventHandler)Delegate.Combine(m_pViewWasCreated, value);
            }
            remove
            {
                // Removal comes first, then the emptiness check: with A and B subscribed, removing
                // A keeps B and skips removeEvent, and removing B then calls removeEvent(0).
                // Removing a handler never added leaves the list unchanged.
                m_pViewWasCreated = (ViewWasCreatedEventHandler)Delegate.Remove(m_pViewWasCreated, value);
                if (m_pViewWasCreated == null)
                {
                    removeEvent(0);
                }
            }
        }

        public event ViewToBeDestroyedEventHandler ViewToBeDestroyed
        {
            add
            {
                if (m_pViewToBeDestroyed == null)
                {
                    // Each event passes its own argument to addEvent and removeEvent, so the
                    // native registration is keyed by event.
                    addEvent(1);
                }
                m_pViewToBeDestroyed = (ViewToBeDestroyedEventHandler)Delegate.Combine(m_pViewToBeDestroyed, value);
            }
            remove
            {
                m_pViewToBeDestroyed = (ViewToBeDestroyedEventHandler)Delegate.Remove(m_pViewToBeDestroyed, value);
                if (m_pViewToBeDestroyed == null)
                {
                    removeEvent(1);
                }
            }
        }

        public event GsToBeUnloadedEventHandler GsToBeUnloaded
        {
            add
            {
                if (m_pGsToBeUnloaded == null)
                {
                    addEvent(2);
                }
                m_pGsToBeUnloaded = (GsToBeUnloadedEventHandler)Delegate.Combine(m_pGsToBeUnloaded, value);
            }
            remove
            {
                m_pGsToBeUnloaded = (GsToBeUnloadedEventHandler)Delegate.Remove(m_pGsToBeUnloaded, value);
                if (m_pGsToBeUnloaded == null)
                {
                    removeEvent(2);
                }
            }
        }
    }
}
