/*
 * Walks a ResultBuffer's typed values by holding a start buffer and a current buffer. Current
 * turns the current buffer's native node into a TypedValue.
 */
using System;
using System.Collections;

#pragma warning disable 1591

namespace Teigha.DatabaseServices
{
    #region Enumerator

    /// <summary>
    /// Object model members partial class for ResultBufferEnumerator
    /// </summary>
    public sealed partial class ResultBufferEnumerator : System.Collections.IEnumerator
    {
        private ResultBuffer m_cur;
        private ResultBuffer m_start;

        internal unsafe ResultBufferEnumerator(ResultBuffer start)
        {
            // m_start stays null when the given buffer has no native object.
            m_start = (start.GetImpObj() != null) ? start : null;
            m_cur = null;
        } // ResultBufferEnumerator constructor

        /// <summary>
        /// Implementation of IEnumerator.Reset()
        /// </summary>
        public void Reset()
        {
            // A null m_cur is the position before the first element, which is also where a new
            // enumerator starts.
            m_cur = null;
        }
        unsafe public TypedValue Current
        {
            get
            {
                // Reading Current at that position throws InvalidOperationException, as
                // IEnumerator requires.
                if (m_cur == null)
                    throw new InvalidOperationException();
                var ret = ResultBuffer.ResbufToTypedValue(m_cur.GetImpObj());
                System.GC.KeepAlive(this);
                return ret;
            }
        }
        object IEnumerator.Current
        {
            get
            {
                return Current;
            }
        }
    }
    #endregion // Enumerator
}
