/*
 * Declares Menu, the base for anything exposing a MenuItems collection, and MenuItemCollection, a
 * growable list of menu items backed by List<IMenuItem>. The public members are typed to MenuItem.
 * The explicit non-generic IList and ICollection members cast their object arguments to MenuItem
 * and forward to those members, so passing any other type throws InvalidCastException. Enumeration
 * yields the items as IMenuItem.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Teigha.Runtime
{
    abstract public class Menu
    {
        public abstract MenuItemCollection MenuItems { get; }
    }

    public class MenuItemCollection : IList, IEnumerable<IMenuItem>, IDisposable
    {
        Menu m_owner;
        int IList.Add(object value)
        { return Add((MenuItem)value); }

        bool IList.Contains(object value)
        { return Contains((MenuItem)value); }

        void ICollection.CopyTo(Array arr, int index)
        { CopyTo((MenuItem[])arr, index); }

        System.Collections.IEnumerator IEnumerable.GetEnumerator()
        { return GetEnumerator(); }

        int IList.IndexOf(object value)
        { return IndexOf((MenuItem)value); }

        void IList.Insert(int index, object value)
        { Insert(index, (MenuItem)value); }

        void IList.Remove(object value)
        { Remove((MenuItem)value); }

        object IList.this[int index]
        {
            get { return this[index]; }

            set { this[index] = (MenuItem)value; }
        }

        bool ICollection.IsSynchronized
        { get { return false; } }

        object ICollection.SyncRoot
        { get { return null; } }

        /// <summary>
        /// Every insertion path takes a MenuItem, which is why the indexer can cast each stored
        /// element back to MenuItem.
        /// </summary>
        List<IMenuItem> m_items;

        /// <summary>
        /// Only drops the references held by the list; after Dispose, Count is 0 and the collection
        /// can still be added to.
        /// </summary>
        private void DisposeItems()
        {
            m_items.Clear();
            IDisposable disposableItems = m_items as IDisposable;
            if (disposableItems != null)
                disposableItems.Dispose();
            GC.KeepAlive(this);
        }

        public MenuItemCollection(Menu owner)
        {
            m_owner = owner;
            m_items = new List<IMenuItem>();
        }

        /// <summary>
        /// Reading or writing outside 0 to Count-1 throws ArgumentOutOfRangeException from the
        /// list.
        /// </summary>
        virtual public MenuItem this[int index]
        {
            get { var retVal = (MenuItem)m_items[index]; GC.KeepAlive(this); return retVal; }
            set
            {
                m_items[index] = value;
                GC.KeepAlive(this);
            }
        }

        virtual public bool IsReadOnly { get { return false; } }

        virtual public bool IsFixedSize { get { bool retVal = false; GC.KeepAlive(this); return retVal; } }

        virtual public int Count { get { var retVal = m_items.Count; GC.KeepAlive(this); return retVal; } }

        /// <summary>
        /// Returns the index of the new item: Add on an empty collection returns 0, and duplicates
        /// are accepted, so adding a, b and then a again returns 0, 1 and 2.
        /// </summary>
        virtual public int Add(MenuItem value)
        {
            m_items.Add(value);
            var retVal = m_items.Count - 1;
            GC.KeepAlive(this);
            return retVal;
        }

        virtual public void Clear()
        {
            m_items.Clear();
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Matches by MenuItem's default equality, which is not overridden, so this is a reference
        /// check; with a, b, a stored, IndexOf(a) is 0.
        /// </summary>
        virtual public bool Contains(MenuItem value) { var retVal = ((m_items.IndexOf(value) == -1) ? false : true); GC.KeepAlive(this); return retVal; }

        virtual public void CopyTo(MenuItem[] arr, int index)
        {
            m_items.CopyTo(arr, index);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The returned enumerator throws InvalidOperationException on its next move if the
        /// collection is changed while enumerating.
        /// </summary>
        virtual public IEnumerator<IMenuItem> GetEnumerator() { var retVal = m_items.GetEnumerator(); GC.KeepAlive(this); return retVal; }

        virtual public int IndexOf(MenuItem value) { var retVal = m_items.IndexOf(value); GC.KeepAlive(this); return retVal; }

        /// <summary>
        /// index may equal Count, in which case the item is appended.
        /// </summary>
        virtual public void Insert(int index, MenuItem value)
        {
            m_items.Insert(index, value);
            GC.KeepAlive(this);
        }


        /// <summary>
        /// Removes only the first match, turning a, b, a into b, a, and does nothing if value is
        /// absent.
        /// </summary>
        virtual public void Remove(MenuItem value)
        {
            m_items.Remove(value);
            GC.KeepAlive(this);
        }

        virtual public void RemoveAt(int index)
        {
            m_items.RemoveAt(index);
            GC.KeepAlive(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
                DisposeItems();
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }


    }
}
