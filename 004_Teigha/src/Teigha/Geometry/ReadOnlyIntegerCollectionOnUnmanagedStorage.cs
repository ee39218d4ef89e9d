/*
 * Presents a native Int32 array as a read-only IntegerCollection without copying it up front. The
 * object keeps the raw pointer and element count passed to its constructor. Indexed reads go
 * straight to native memory, and bulk copies use Marshal.Copy. Every mutating member throws
 * NotSupportedException. Nothing here frees the array: Dispose only forgets the pointer and count,
 * so the caller must keep the array alive while the view is in use.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.Geometry
{
    internal sealed class ReadOnlyIntegerCollectionOnUnmanagedStorage : IntegerCollection, IDisposable
    {
        /// <summary>
        /// m_pImp points at element 0 of the native array, and m_count bounds every read through
        /// it.
        /// </summary>
        private unsafe Int32* m_pImp;
        private int m_count;
        unsafe private void ReleaseStorage()
        {
            m_pImp = null;
        }
        /// <summary>
        /// count is the number of elements in the native array; Count reports it.
        /// </summary>
        public unsafe ReadOnlyIntegerCollectionOnUnmanagedStorage(Int32* pArray, uint count)
        {
            m_pImp = pArray;
            m_count = (int)count;
        }
        public override int Count
        {
            get
            {
                return m_count;
            }
        }
        /// <summary>
        /// Add and the other mutators throw rather than touch native memory, which matches
        /// IsReadOnly and IsFixedSize.
        /// </summary>
        public sealed override Int32 Add(Int32 value)
        {
            throw new NotSupportedException("read only collection");
        }
        public sealed override void AddRange(Int32[] range)
        {
            throw new NotSupportedException("read only collection");
        }
        public sealed override void Clear()
        {
            throw new NotSupportedException("read only collection");
        }
        unsafe private void Copy(Int32* source, int sourceIndex, Int32[] destination, int destinationIndex, int length)
        {
            // Both ends are checked before any memory is read. For example, destinationIndex 2
            // with length 3 against a 4-element destination gives 2 + 3 = 5 > 4, so the call
            // throws.
            int destMaxIndex = destinationIndex + length;
            if (destMaxIndex > destination.Length)
                throw new ArgumentOutOfRangeException("length");

            int sourceMaxIndex = sourceIndex + length;
            if (sourceMaxIndex > Count)
                throw new ArgumentOutOfRangeException("length");

            // A zero length skips Marshal.Copy entirely.
            if (length > 0)
                Marshal.Copy(new IntPtr(source + sourceIndex), destination, destinationIndex, length);
        }
        public sealed override unsafe void CopyTo(Int32[] array, int index)
        {
            int count = Count;
            // The whole view is copied into array starting at index. With Count 3 and index 2, the
            // array needs at least 5 elements.
            if (count + index > array.Length)
                throw new ArgumentOutOfRangeException("length");

            if (count > Count)
                throw new ArgumentOutOfRangeException("length");

            // With Count 0, Marshal.Copy is skipped, so the pointer is never dereferenced.
            if (count > 0)
                Marshal.Copy(new IntPtr(m_pImp), array, index, count);
        }
        public sealed override void Insert(int index, Int32 value)
        {
            throw new NotSupportedException("read only collection");
        }
        public sealed override void RemoveAt(int index)
        {
            throw new NotSupportedException("read only collection");
        }
        /// <summary>
        /// Allocates exactly Count elements and fills them with one Marshal.Copy from element 0. An
        /// empty view yields a zero-length array.
        /// </summary>
        public sealed override unsafe Int32[] ToArray()
        {
            int count = Count;
            Int32[] ret = new Int32[count];

            count = Count;
            if (count > ret.Length)
                throw new ArgumentOutOfRangeException("length");

            if (count > Count)
                throw new ArgumentOutOfRangeException("length");

            if (count > 0)
                Marshal.Copy(new IntPtr(m_pImp), ret, 0, count);
            return ret;
        }
        public sealed override void TrimToSize()
        {
            throw new NotSupportedException("read only collection");
        }
        /// <summary>
        /// Capacity always equals Count, because the view can never grow.
        /// </summary>
        public override int Capacity
        {
            get
            {
                return Count;
            }
            set
            {
                throw new NotSupportedException("read only collection");
            }
        }
        public override bool IsFixedSize
        {
            get
            {
                return true;
            }
        }
        public override bool IsReadOnly
        {
            get
            {
                return true;
            }
        }
        public override bool IsSynchronized
        {
            get
            {
                return true;
            }
        }
        public override Object SyncRoot
        {
            get
            {
                return this;
            }
        }
        /// <summary>
        /// Reads come from the native array; the setter throws.
        /// </summary>
        public override unsafe int this[int index]
        {
            get
            {
                // The uint casts fold the negative check into the same comparison. Index -1
                // becomes 4294967295, which is never below a count, so it throws just like an
                // index past the end.
                if ((uint)index >= (uint)m_count)
                    throw new ArgumentOutOfRangeException("index");
                return m_pImp[index];
            }
            set
            {
                throw new NotSupportedException("read only collection");
            }
        }
        /// <summary>
        /// Only the explicit path clears the pointer and the count; there is no finalizer, so false
        /// does nothing.
        /// </summary>
        protected unsafe void Dispose(bool bDefault)
        {
            if (bDefault)
            {
                m_pImp = null;
                m_count = 0;
            }
        }
        /// <summary>
        /// After disposing, the view is empty, so no later copy reads through the null pointer.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
