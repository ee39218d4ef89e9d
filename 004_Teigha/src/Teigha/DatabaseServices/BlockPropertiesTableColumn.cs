/*
 * Represents one column of a block properties table and holds only a back-reference to its table.
 * The column stores no position of its own. Index asks the table's column collection for it, so
 * the value follows moves, and it is -1 once the column is no longer in that list.
 */
namespace Teigha.DatabaseServices
{
  using System;

  using GE=Teigha.Geometry;
    /// <include file='Db_Doc.xml' path='Entities/Entity[@name="BlockPropertiesTableColumn"]/*' />
    public class BlockPropertiesTableColumn
    {
        private BlockPropertiesTable m_table;

        internal BlockPropertiesTableColumn(BlockPropertiesTable table)
        {
            this.m_table = table;
        }

        // Gets returns Index of column
        internal Int32 Index { get { return m_table.Columns.GetIndex(this); } }

        /// <include file='Db_Doc.xml' path='Entities/Entity[@name="BlockPropertiesTableColumn"]/Property[@name="Table"]/*' />
        public BlockPropertiesTable Table
        {
            get { return m_table; }
            internal set { m_table = value; }
        }
    }
}
