/*
 * Represents one row of a block properties table as a collection of cells, one ResultBuffer per
 * column. The row holds only its table, and its Index comes from the table's row list. A cell
 * addressed by a column object is first turned into a column position and then read through the
 * integer indexer. CopyTo walks a CellEnumerator over the table's columns and writes each cell
 * into the array, starting at the given index.
 */
namespace Teigha.DatabaseServices
{
  using System;
  using System.Collections;

  using GE=Teigha.Geometry;
    /// <include file='Db_Doc.xml' path='Entities/Entity[@name="BlockPropertiesTableRow"]/*' />
    public partial class BlockPropertiesTableRow : ICollection
    {
        private BlockPropertiesTable m_table;

        internal BlockPropertiesTableRow(BlockPropertiesTable table)
        {
            this.m_table = table;
        }

        // Returns index of row
        internal Int32 Index
        {
            get
            {
                // Computed on every read by searching the table's row list, so it follows moves
                // and is -1 once the row is out of that list.
                return m_table.Rows.GetIndex(this);
            }
        }

        /// <include file='Db_Doc.xml' path='Entities/Entity[@name="BlockPropertiesTableRow"]/Property[@name="Indexer2"]/*' />
        public ResultBuffer this[BlockPropertiesTableColumn index]
        {
            get
            {
                // Both accessors turn the column into its position and forward to the integer
                // indexer. The getter searches this row's table and the setter searches the
                // column's own table, so the column is expected to belong to this row's table.
                Int32 indColumn = m_table.Columns.GetIndex(index);
                GC.KeepAlive(this);
                return this[indColumn];
            }
            set
            {
                this[index.Table.Columns.GetIndex(index)] = value;
                GC.KeepAlive(this);
            }
        }

        /// <include file='Db_Doc.xml' path='Entities/Entity[@name="BlockPropertiesTableRow"]/Property[@name="IntCountType"]/*' />
        public virtual Int32 Count
        {
            get
            {
                // This reports the number of cells in this row, which is the table's column count;
                // enumeration walks columns and CopyTo writes one value per column.
                Int32 ret = this.m_table.Columns.Count;
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <include file='Db_Doc.xml' path='Entities/Entity[@name="BlockPropertiesTableRow"]/Property[@name="BoolRetType"]/*' />
        public virtual Boolean IsSynchronized
        {
            get { return false; }
        }

        /// <include file='Db_Doc.xml' path='Entities/Entity[@name="BlockPropertiesTableRow"]/Property[@name="SyncRootRetType"]/*' />
        public virtual Object SyncRoot
        {
            get { return null; }
        }

        /// <include file='Db_Doc.xml' path='Entities/Entity[@name="BlockPropertiesTableRow"]/Property[@name="Table"]/*' />
        public BlockPropertiesTable Table
        {
            get { return m_table; }
            internal set { m_table = value; }
        }

        /// <include file='Db_Doc.xml' path='Entities/Entity[@name="BlockPropertiesTableRow"]/Method[@name="CopyTo"]/*' />
        public virtual void CopyTo(Array arr, Int32 index)
        {
            // The loop body runs only after a first successful MoveNext, so a table with no
            // columns writes nothing. Otherwise values go to consecutive slots; for example, three
            // columns starting at index 2 fill slots 2, 3 and 4.
            IEnumerator it = this.GetEnumerator();
            if (it.MoveNext())
            {
                do
                {
                    ResultBuffer value = (ResultBuffer)it.Current;
                    // Array.SetValue throws if the array is too short or its element type is
                    // incompatible, and any slots already written keep their values.
                    arr.SetValue(value, index++);
                }
                while (it.MoveNext());
            }
            GC.KeepAlive(this);
        }

        /// <include file='Db_Doc.xml' path='Entities/Entity[@name="BlockPropertiesTableRow"]/Method[@name="GetEnumerator"]/*' />
        public virtual IEnumerator GetEnumerator() { return new CellEnumerator(m_table, this); }
    }
}
