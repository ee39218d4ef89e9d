/*
 * A menu with a plain title and a Popup event whose handlers are stored in one multicast delegate.
 * Two internal methods fire the event, and every registration method throws NotSupportedException.
 */
using System;
using System.Collections.Generic;
using Teigha.Runtime;

namespace Teigha.Windows
{
    public class ContextMenuExtension : Menu
    {
        private EventHandler m_pPopupEvent = null;

        private string m_title = null;

        public string Title
        {
            get
            {
                return m_title;
            }

            set
            {
                m_title = value;
            }
        }

        /// <summary>
        /// Adding one handler twice makes it run twice per popup; removing a handler that isn't
        /// there changes nothing.
        /// </summary>
        public event EventHandler Popup
        {
            add
            {
                m_pPopupEvent = (EventHandler)(Delegate.Combine(m_pPopupEvent, value));
                GC.KeepAlive(this);
            }
            remove
            {
                m_pPopupEvent = (EventHandler)(Delegate.Remove(m_pPopupEvent, value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Passes this as sender and EventArgs.Empty as the arguments.
        /// </summary>
        internal void MenuExtensionPopup()
        {
            if (m_pPopupEvent != null)
            {
                m_pPopupEvent(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Passes null as sender along with the caller's arguments, so handlers fired this way
        /// can't rely on sender.
        /// </summary>
        internal void FirePopup(EventArgs e)
        {
            if (m_pPopupEvent != null)
            {
                m_pPopupEvent(null, e);
            }
            GC.KeepAlive(this);
        }

        internal MenuItemCollection getMenuItems()
        {
            return m_MenuItems;
        }

        /// <summary>
        /// Every Register and Unregister overload throws NotSupportedException unconditionally.
        /// </summary>
        internal void Register(RXClass runtimeClass)
        {
            throw new NotSupportedException();
        }

        internal void Register()
        {
            throw new NotSupportedException();
        }

        internal void Unregister(RXClass runtimeClass)
        {
            throw new NotSupportedException();
        }

        internal void Unregister()
        {
            throw new NotSupportedException();
        }
    }
}
