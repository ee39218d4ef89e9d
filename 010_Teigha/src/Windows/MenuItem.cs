/*
 * Menu item that receives a numeric command id when created and routes host commands down its
 * child tree. Only a leaf item compares the id with its own and fires Click. The checked, enabled
 * and visible flags are plain stored values.
 */
namespace Teigha.Windows
{
    using System;
    using System.Drawing;

    public class MenuItem : Menu
    {
        internal uint m_id;
        internal EventHandler m_pClickEvent;
        internal Icon m_icon;
        internal bool m_visible;
        internal bool m_checked;
        internal bool m_enabled;
        /// <summary>
        /// Shared counter of the next id: the first item created gets 34000, the next 34001, and so
        /// on.
        /// </summary>
        internal static uint m_menuID = 34000;

        // Each item takes the next command id, by which the host's click reaches it.
        public MenuItem()
        {
            this.m_id = m_menuID++;
        }

        internal void OnCommand(uint id)
        {
            // An item with children never fires its own Click; it only forwards the id, so only
            // leaves can match.
            if (this.m_MenuItems.Count == 0)
            {
                if ((id == this.m_id) && (this.m_pClickEvent != null))
                {
                    this.m_pClickEvent(this, EventArgs.Empty);
                }
            }
            else
            {
                // The loop casts each entry to MenuItem, so an object of another type added
                // through IList.Add throws InvalidCastException here.
                foreach (MenuItem item in this.m_MenuItems)
                {
                    item.OnCommand(id);
                }
            }
        }

        internal void FireClick(EventArgs e)
        {
            if (this.m_pClickEvent != null)
            {
                // Unlike OnCommand, this fires with a null sender and without any id check.
                this.m_pClickEvent(null, e);
            }
            GC.KeepAlive(this);
        }

        public bool Checked
        {
            get => 
                this.m_checked;
            set => 
                this.m_checked = value;
        }

        public bool Enabled
        {
            get => 
                this.m_enabled;
            set => 
                this.m_enabled = value;
        }

        public bool Visible
        {
            get => 
                this.m_visible;
            set => 
                this.m_visible = value;
        }

        public Icon Icon
        {
            get => 
                null;
            set => 
                this.m_icon = value;
        }

        public event EventHandler Click
        {
            add
            {
                this.m_pClickEvent = (EventHandler) Delegate.Combine(this.m_pClickEvent, value);
                GC.KeepAlive(this);
            }
            remove
            {
                this.m_pClickEvent = (EventHandler) Delegate.Remove(this.m_pClickEvent, value);
                GC.KeepAlive(this);
            }
        }
    }
}
