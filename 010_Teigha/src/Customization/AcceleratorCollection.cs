using System;
using MgdLogging = Logging.APILogger;

namespace Teigha.Customization
{
    /// <summary>
    /// Class that contains MenuAccelerators collection.
    /// </summary>
    public class AcceleratorCollection : MenuGroupItemsCollection
    {
        internal unsafe CFxUIAcceleratorsCollection* m_pImpl;

        internal MenuGroup m_MenuGroup;
        internal AcceleratorCollection(MenuGroup menugroup)
        {
            if (MgdLogging.MethodEnter())
                MgdLogging.LogInternal(menugroup);
            this.m_MenuGroup = menugroup;
        }

        /// <summary>
        /// Unlike Add, this appends without calling OnAcceleratorAdded, so the menu group is not
        /// told about the new item.
        /// </summary>
        internal void AddInternal(MenuAccelerator mAccl)
        {
            if (MgdLogging.MethodEnter())
                MgdLogging.LogInternal(mAccl);
            this.List.Add(mAccl);
            GC.KeepAlive(this);
            return;
        }
        /// <summary>
        /// The MenuAccelerator at the specified index.
        /// </summary>
        public new MenuAccelerator this[int index]
        {
            set
            {
                if (MgdLogging.MethodEnter())
                    MgdLogging.LogArgs(new object[] { index, value });
                // A negative index is ignored without an error. An index at or past Count still
                // makes the underlying list throw ArgumentOutOfRangeException.
                if (index >= 0)
                {
                    List[index] = value;
                }
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Called before an item is inserted or set.
        /// </summary>
        /// <param name="value">Item to insert</param>
        protected override void OnValidate(Object value)
        {
            if (MgdLogging.MethodEnter())
                MgdLogging.LogError(value);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Called when the collection is cleared.
        /// </summary>
        protected override void OnClear()
        {
            if (MgdLogging.MethodEnter())
                MgdLogging.LogError();
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Called after an accelerator has been removed.
        /// </summary>
        protected override void OnRemoveComplete(int idx, Object o)
        {
            if (MgdLogging.MethodEnter())
                MgdLogging.LogError(new object[] { idx, o });
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Called to clear references to the removed object.
        /// </summary>
        protected override void RemoveReferences(Object o)
        {
            if (MgdLogging.MethodEnter())
                MgdLogging.LogError(o);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Called after an accelerator has been inserted.
        /// </summary>
        protected override void OnInsertComplete(int idx, Object o)
        {
            if (MgdLogging.MethodEnter())
                MgdLogging.LogError(new object[] { idx, o });
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Appends an accelerator at the end of the Accelerators collection.
        /// </summary>
        /// <param name="menuAccelerator">Accelerator to add.</param>
        public void Add(MenuAccelerator menuAccelerator)
        {
            if (MgdLogging.MethodEnter())
                MgdLogging.LogArgs(menuAccelerator);
            // The item is appended before the group is notified, so the group's handler already
            // finds it in the list.
            List.Add(menuAccelerator);
            MenuGroup menu = m_MenuGroup;
            if (menu != null)
            {
                menu.OnAcceleratorAdded(menuAccelerator);
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Removes a specified Accelerator
        /// </summary>
        /// <param name="element">Element to remove</param>
        public void Remove(MenuAccelerator element)
        {
            if (MgdLogging.MethodEnter())
                MgdLogging.LogArgs(element);
            // CollectionBase throws ArgumentException when the element is absent, so in that case
            // the group is not notified.
            List.Remove(element);
            MenuGroup menu = m_MenuGroup;
            if (menu != null)
            {
                menu.OnAcceleratorRemoved(element);
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Removes an Accelerator at the index.
        /// </summary>
        /// <param name="index">Index of menu to remove</param>
        public void Remove(int index)
        {
            if (MgdLogging.MethodEnter())
                MgdLogging.LogArgs(index);
            // A negative index is ignored. An index at or past Count throws from RemoveAt before
            // the group is marked modified.
            if (index >= 0)
            {
                List.RemoveAt(index);
                MenuGroup menu = m_MenuGroup;
                if (menu != null)
                {
                    // Removal by index only marks the group as modified. OnAcceleratorRemoved is
                    // not called here, unlike Remove(MenuAccelerator).
                    menu.SetIsModified();
                }
            }
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Inserts a MenuAccelerator into a MenuGroup at the index specified
        /// </summary>
        /// <param name="index">index for Accelerator to insert into</param>
        /// <param name="value">Accelerator to insert</param>
        public new void Insert(int index, MenuAccelerator value)
        {
            if (MgdLogging.MethodEnter())
                MgdLogging.LogArgs(new object[] { index, value });
            // A negative index is ignored. Index == Count appends, and a larger index throws
            // before any notification.
            if (index >= 0)
            {
                List.Insert(index, value);
                MenuGroup mGroup = m_MenuGroup;
                if (mGroup != null)
                {
                    // Notification runs after the insert succeeds, as it does in Add.
                    mGroup.OnAcceleratorAdded(value);
                }
            }
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Copies AcceleratorCollection into an array, starting at the specified index.
        /// </summary>
        /// <param name="array">To copy Accelerators into</param>
        /// <param name="index">Starting index</param>
        new public void CopyTo(MenuAccelerator[] array, int index)
        {
            if (MgdLogging.MethodEnter())
                MgdLogging.LogArgs(new object[] { array, index });
            if (array == null)
            {
                GC.KeepAlive(this);
                return;
            }
            if (index >= 0 && index < this.List.Count)
            {
                this.List.CopyTo(array, index);
            }
            GC.KeepAlive(this);
        }
    }
}
