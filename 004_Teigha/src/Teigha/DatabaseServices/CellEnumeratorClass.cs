/*
 * Walks the cells of one block properties table row by column position, starting before the first
 * column. MoveNext advances the column index and returns true while it is below the table's
 * current column count. Reset returns the index to -1, so the next MoveNext starts again at column
 * 0.
 */
namespace Teigha.DatabaseServices
{
  using System;
  using System.Collections;

  /// <include file='TD_Db_Doc.xml' path='Entities/Entity[@name="CellEnumerator"]/*' />
  public partial class CellEnumerator : IEnumerator
  {
    private Int32 m_columnIndex;
    private BlockPropertiesTable m_table;
    private BlockPropertiesTableRow m_row;

    protected internal CellEnumerator(BlockPropertiesTable table, BlockPropertiesTableRow row) {
      this.m_columnIndex= -1;
      this.m_table= table;
      this.m_row = row;
    }

    public virtual Boolean MoveNext() {
      m_columnIndex++;
      Boolean ret = this.m_columnIndex < this.m_table.Columns.Count;
      GC.KeepAlive(this);
      return ret;
    }

    public virtual void Reset() { m_columnIndex = -1; }
  }
}
