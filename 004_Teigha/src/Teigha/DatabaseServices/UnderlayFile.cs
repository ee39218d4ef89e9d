/*
 * Wraps a native underlay file and lists its items through UnderlayItemCollection, a non-generic
 * ICollection that holds only the file and is created afresh on every Items read. Copying walks
 * the collection by index from 0 to Count - 1 into the target array. The collection reports itself
 * as unsynchronized and has no SyncRoot.
 */
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;

using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices {
    [Wrapper("OdDbUnderlayFile")]
    public sealed partial class UnderlayFile : DisposableWrapper {
        internal unsafe OdDbUnderlayFile* GetImpObj() {
            System.IntPtr lpImp = UnmanagedObject;
            void* pBuf = lpImp.ToPointer();
            System.GC.KeepAlive(this);
            return (OdDbUnderlayFile*)pBuf;
        }

        internal new unsafe OdDbUnderlayFile* GetImpObj2() {
            return GetImpObj();
        }

        public UnderlayItemCollection Items
        {
          get { return new UnderlayItemCollection(this); }
        }
    }
}

namespace Teigha.DatabaseServices {
    public sealed partial class UnderlayItemCollection : System.Collections.ICollection {
        UnderlayFile m_UnderlayFile;

        internal UnderlayItemCollection(UnderlayFile file)
        {
          m_UnderlayFile = file;
        }

        public void CopyTo(UnderlayItem[] arr, int index)
        {
          ((System.Collections.ICollection)this).CopyTo(arr, index);
        }

        public System.Collections.IEnumerator GetEnumerator() {
            return new UnderlayItemEnumerator(this);
        }

        bool ICollection.IsSynchronized {
            get {
                return false;
            }
        }

        object ICollection.SyncRoot {
            get {
                return null;
            }
        }

        /// <summary>
        /// Count is read once. With Count 3 and index 2, the items land in array[2], array[3] and
        /// array[4], and an empty collection copies nothing. Array.SetValue throws if the array is
        /// too short or has the wrong element type.
        /// </summary>
        void ICollection.CopyTo(Array array, int index) {
            int current = 0;
            int cnt = this.Count;
            while (current < cnt) {
                array.SetValue(this[current], index);
                current++;
                index++;
            }
            System.GC.KeepAlive(this);
        }
    }
}
