/*
 * Builds a three-level wrapper chain over native table data: LinkedTableData, then
 * FormattedTableData derived from it, then TableContent derived from that. Each level has its own
 * GetImpObj2 that casts the same stored unmanaged pointer to that level's native type, with
 * GC.KeepAlive keeping the wrapper reachable. The two Create factories hide the base factory with
 * new, so the static type used to call Create decides which wrapper class is built.
 */
using System;

using Teigha.Runtime;

namespace Teigha.DatabaseServices {
    [Wrapper("OdDbLinkedTableData")]
    public partial class LinkedTableData : LinkedData {
        internal unsafe OdDbLinkedTableData* GetImpObj2() {
            System.IntPtr lpImp = UnmanagedObject;
            void* pBuf = lpImp.ToPointer();
            System.GC.KeepAlive(this);
            return (OdDbLinkedTableData*)pBuf;
        }

        /// <summary>
        /// The result wraps unmanagedPointer, and ownership is passed through autoDelete.
        /// </summary>
        protected internal new static LinkedTableData Create(IntPtr unmanagedPointer, bool autoDelete)
        {
            return new LinkedTableData(unmanagedPointer, autoDelete);
        }

        protected internal LinkedTableData(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete) 
        {
        }
    }

    [Wrapper("OdDbFormattedTableData")]
    public class FormattedTableData : LinkedTableData {
        internal unsafe OdDbFormattedTableData* GetImpObj2() {
            System.IntPtr lpImp = UnmanagedObject;
            void* pBuf = lpImp.ToPointer();
            System.GC.KeepAlive(this);
            return (OdDbFormattedTableData*)pBuf;
        }

        protected internal FormattedTableData(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete) 
        {
        }

        /// <summary>
        /// Like the base class, this factory wraps the given native pointer and passes ownership
        /// through autoDelete.
        /// </summary>
        protected internal new static FormattedTableData Create(IntPtr unmanagedPointer, bool autoDelete)
        {
            // Because TableContent declares no factory of its own, TableContent.Create resolves
            // here as well, and the result is then a FormattedTableData, not a TableContent.
            return new FormattedTableData(unmanagedPointer, autoDelete);
        }
    }

    [Wrapper("AcDbTableContent")]
    public class TableContent : FormattedTableData {
        internal unsafe OdDbTableContent* GetImpObj2() {
            System.IntPtr lpImp = UnmanagedObject;
            void* pBuf = lpImp.ToPointer();
            System.GC.KeepAlive(this);
            return (OdDbTableContent*)pBuf;
        }

        protected internal TableContent(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) 
        {
        }
    }
}
