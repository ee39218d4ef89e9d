/*
 * Typed list of DBObjectReference values built on CollectionBase; each typed member works on
 * InnerList directly, and OnValidate rejects any element whose runtime type is not exactly
 * DBObjectReference.
 */
namespace Teigha.DatabaseServices
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;

    public sealed class DBObjectReferenceCollection : CollectionBase
    {
        public int Add(DBObjectReference value)
        {
            int num1 = base.InnerList.Add(value);
            GC.KeepAlive(this);
            return num1;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool Contains(DBObjectReference value)
        {
            // Contains, IndexOf and Remove box the value and match it by the struct's default
            // equality, so both the id and the kind must match; Remove does nothing for a value
            // that is not present.
            bool flag1 = base.InnerList.Contains(value);
            GC.KeepAlive(this);
            return flag1;
        }

        public void CopyTo(DBObjectReference[] array, int index)
        {
            base.InnerList.CopyTo(array, index);
        }

        public int IndexOf(DBObjectReference value)
        {
            int num1 = base.InnerList.IndexOf(value);
            GC.KeepAlive(this);
            return num1;
        }

        public void Insert(int index, DBObjectReference value)
        {
            base.InnerList.Insert(index, value);
        }

        public DBObjectReference this[int iIndex]
        {
            get
            {
                DBObjectReference referenceElement1 = (DBObjectReference)base.InnerList[iIndex];
                GC.KeepAlive(this);
                return referenceElement1;
            }
            set
            {
                base.InnerList[iIndex] = value;
            }
        }

        public void Remove(DBObjectReference value)
        {
            base.InnerList.Remove(value);
        }

        protected sealed override void OnValidate(object value)
        {
            // CollectionBase calls this only from its untyped IList members and its List view; the
            // typed members above write through InnerList and do not pass through it.
            if (value.GetType() != typeof(DBObjectReference))
            {
                throw new InvalidCastException();
            }
        }
    }
}
