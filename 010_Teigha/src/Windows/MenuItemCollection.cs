/*
 * List of menu items backed by an ArrayList, tied to the owning menu. Typed MenuItem members and
 * explicit IList members forward to the same list, so either view sees all changes. The
 * object-typed IList members accept any value, but the typed indexer casts each entry back to
 * MenuItem. No member raises events or checks for duplicates.
 */
namespace Teigha.Windows
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;

    public sealed class MenuItemCollection : IList
    {
        private protected Menu m_owner;
        private protected ArrayList m_list;

        public MenuItemCollection(Menu owner)
        {
            this.m_owner = owner;
            this.m_list = new ArrayList();
        }

        int IList.Add(object value)
        {
            // Returns the index of the new entry, equal to the old Count, so adding to 2 items
            // returns 2.
            int index = this.m_list.Add(value);
            // GC.KeepAlive keeps this collection reachable until the list call has returned.
            GC.KeepAlive(this);
            return index;
        }

        public int Add(MenuItem value)
        {
            int index = this.m_list.Add(value);
            GC.KeepAlive(this);
            return index;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        bool IList.Contains(object value)
        {
            // ArrayList.Contains compares with Equals, so null can be searched for too.
            bool flag = this.m_list.Contains(value);
            GC.KeepAlive(this);
            return flag;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool Contains(MenuItem value)
        {
            bool flag = this.m_list.Contains(value);
            GC.KeepAlive(this);
            return flag;
        }

        int IList.IndexOf(object value)
        {
            // Gives -1 when the value is absent.
            int index = this.m_list.IndexOf(value);
            GC.KeepAlive(this);
            return index;
        }

        public int IndexOf(MenuItem value)
        {
            int index = this.m_list.IndexOf(value);
            GC.KeepAlive(this);
            return index;
        }

        void IList.Insert(int index, object value)
        {
            // Valid indexes are 0 to Count; any other throws ArgumentOutOfRangeException.
            this.m_list.Insert(index, value);
            GC.KeepAlive(this);
        }

        public void Insert(int index, MenuItem value)
        {
            this.m_list.Insert(index, value);
            GC.KeepAlive(this);
        }

        void IList.Remove(object value)
        {
            // Removes only the first matching entry and does nothing if none matches.
            this.m_list.Remove(value);
            GC.KeepAlive(this);
        }

        public void Remove(MenuItem value)
        {
            this.m_list.Remove(value);
            GC.KeepAlive(this);
        }

        void ICollection.CopyTo(Array arr, int index)
        {
            // Throws if the target array has fewer than Count slots after index.
            this.m_list.CopyTo(arr, index);
            GC.KeepAlive(this);
        }

        public void CopyTo(MenuItem[] arr, int index)
        {
            this.m_list.CopyTo(arr, index);
            GC.KeepAlive(this);
        }

        public void Clear()
        {
            this.m_list.Clear();
            GC.KeepAlive(this);
        }

        public void RemoveAt(int index)
        {
            // Shifts later entries down by one; an index outside 0 to Count-1 throws.
            this.m_list.RemoveAt(index);
            GC.KeepAlive(this);
        }

        public IEnumerator GetEnumerator()
        {
            // Modifying the list during enumeration makes the enumerator throw on its next move.
            IEnumerator enumerator = this.m_list.GetEnumerator();
            GC.KeepAlive(this);
            return enumerator;
        }

        public int Count
        {
            get
            {
                int count = this.m_list.Count;
                GC.KeepAlive(this);
                return count;
            }
        }

        /// <summary>
        /// Neither flag restricts callers: every mutator changes the list directly.
        /// </summary>
        public bool IsFixedSize =>
            false;

        public bool IsReadOnly =>
            false;

        public MenuItem this[int index]
        {
            get
            {
                // The cast throws if an entry added through the object-typed IList members is not
                // a MenuItem; a null entry casts to null.
                MenuItem objB = (MenuItem) this.m_list[index];
                GC.KeepAlive(this);
                return objB;
            }
            set
            {
                this.m_list[index] = value;
                GC.KeepAlive(this);
            }
        }

        object IList.this[int index]
        {
            get
            {
                object objB = this.m_list[index];
                GC.KeepAlive(this);
                return objB;
            }
            set
            {
                // Unlike the typed indexer, this accepts any object, which later typed reads and
                // OnCommand will fail to cast.
                this.m_list[index] = value;
                GC.KeepAlive(this);
            }
        }

        bool ICollection.IsSynchronized =>
            false;

        object ICollection.SyncRoot =>
            null;
    }
}
