/*
 * Managed wrappers over native dimension-data objects, plus a cursor that walks a
 * DBObjectCollection by index. The cursor starts before the first item, advances through Count and
 * reads items through the collection's indexer. The wrappers expose the native pointer held in
 * UnmanagedObject. GC.KeepAlive is called after the pointer is read so that the wrapper stays
 * reachable while its native object is in use. The collection copies items one at a time by index
 * and enumerates through a separate enumerator type.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Teigha.DatabaseServices
{
    #region DBObjectEnumerator

    class DBObjectEnumerator : IEnumerator
    {
        private DBObjectCollection m_col;
        /// <summary>
        /// Position of the cursor: -1 means before the first item, and only values in [0, Count)
        /// name a readable item.
        /// </summary>
        private int m_i;

        public DBObjectEnumerator(DBObjectCollection col)
        {
            m_col = col;
            m_i = -1;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public virtual bool MoveNext()
        {
            try
            {
                // Count is read again on every call, so a collection that shrinks during the walk
                // ends it early.
                return (++m_i < m_col.Count);
            }
            finally
            {
                GC.KeepAlive(this);
            }
        }

        public virtual void Reset()
        {
            m_i = -1;
        }

        public virtual object Current
        {
            get
            {
                // Before the first MoveNext, or once the index has passed the end, the position is
                // invalid and the getter throws InvalidOperationException.
                if (m_i >= 0 && m_i < m_col.Count)
                {
                    try
                    {
                        return m_col[m_i];
                    }
                    finally
                    {
                        GC.KeepAlive(this);
                    }
                }
                throw new InvalidOperationException();
            }
        }
    }
    #endregion
    #region DynamicDimensionData

    [Teigha.Runtime.Wrapper("OdDbDimData")]
    public sealed partial class DynamicDimensionData : Teigha.Runtime.DisposableWrapper
    {
        #region Constructors

        internal DynamicDimensionData(IntPtr unmanagedPointer,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        #endregion
        #region Implementation

        /// <summary>
        /// Hides the base accessor with one typed to the native class. The pointer is read first
        /// and KeepAlive follows, so the wrapper cannot be finalized before the read ends.
        /// </summary>
        internal unsafe new OdDbDimData * GetImpObj()
        {
            void *pObj = UnmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return (OdDbDimData *)pObj;
        }

        internal unsafe new OdDbDimData * GetImpObj2()
        {
            return GetImpObj();
        }

        #endregion
        /// <summary>
        /// Passes both arguments unchanged to the internal constructor and is the public way to
        /// wrap an existing native pointer.
        /// </summary>
        public static DynamicDimensionData Create(IntPtr unmanagedPointer,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete)
        {
            return new DynamicDimensionData(unmanagedPointer, autoDelete);
        }
    }

    #endregion
    #region DynamicDimensionDataCollection

    public sealed partial class DynamicDimensionDataCollection : Teigha.Runtime.DisposableWrapper, System.Collections.ICollection
    {
        #region Implementation
        internal unsafe new NativeDimensionDataCollection * GetImpObj()
        {
            void *pObj = UnmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return (NativeDimensionDataCollection *)pObj;
        }

        internal unsafe new NativeDimensionDataCollection * GetImpObj2()
        {
            return GetImpObj();
        }

        #endregion
        #region ICollection Members

        /// <summary>
        /// The typed overload goes through the explicit ICollection.CopyTo below.
        /// </summary>
        public void CopyTo(DynamicDimensionData[] arr, int index)
        {
            ((System.Collections.ICollection)this).CopyTo(arr, index);
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            return new DynamicDimensionDataCollectionEnumerator(this);
        }

        void System.Collections.ICollection.CopyTo(Array arr, int index)
        {
            // Count is read once. The array needs room for Count items starting at index: for
            // example, 3 items at index 2 fill slots 2 to 4, so it must be at least 5 long.
            int count = this.Count;

            for (int i = 0; i < count; i++)
            {
                arr.SetValue(this[i], index++);
            }
            GC.KeepAlive(this);
        }

        bool System.Collections.ICollection.IsSynchronized
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get { return false; }
        }

        /// <summary>
        /// SyncRoot is null, so callers have no shared object here to lock on.
        /// </summary>
        object System.Collections.ICollection.SyncRoot
        {
            get { return null; }
        }

        #endregion
    }

    #endregion
}
