/*
 * Keeps the rows of a block properties table in a managed list, and the list order is each row's
 * index. Rows find their position through GetIndex, which uses List.IndexOf and so returns -1 for
 * a row that is not in the list. The row-based Move and Remove turn a row into that position and
 * forward to the index-based overloads. The integer indexer reads the list directly and throws
 * ArgumentOutOfRangeException outside 0..Count-1.
 */
namespace Teigha.DatabaseServices
{
  using System;
  using System.Collections;
  using System.Collections.Generic;

  /// <include file='Db_Doc.xml' path='Entities/Entity[@name="BlockPropertiesTableRowCollection"]/*' />
  public partial class BlockPropertiesTableRowCollection : ICollection, IEnumerable
  {
    private BlockPropertiesTable m_table;
    /// <summary>
    /// A row's Index is its position in this list, so reordering the list renumbers the rows.
    /// </summary>
    private List<BlockPropertiesTableRow> m_list;

    /// <include file='Db_Doc.xml' path='Entities/Entity[@name="BlockPropertiesTableRowCollection"]/Property[@name="BlockPropertiesTableRowIndexer"]/*' />
    public BlockPropertiesTableRow this[int val] {
      // GC.KeepAlive keeps the collection reachable until the element has been read.
      get { var ret = m_list[val]; GC.KeepAlive(this); return ret; }
    }

    /// <include file='Db_Doc.xml' path='Entities/Entity[@name="BlockPropertiesTableRowCollection"]/Property[@name="BoolRetType2"]/*' />
    public virtual Boolean IsSynchronized { get { return false; } }

    /// <include file='Db_Doc.xml' path='Entities/Entity[@name="BlockPropertiesTableRowCollection"]/Property[@name="SyncRootRetType2"]/*' />
    public virtual Object SyncRoot { get { return null; } }

    /// <include file='Db_Doc.xml' path='Entities/Entity[@name="BlockPropertiesTableRowCollection"]/Method[@name="GetEnumerator2"]/*' />
    public virtual IEnumerator GetEnumerator() { IEnumerator ret = m_list.GetEnumerator(); GC.KeepAlive(this); return ret; }

    /// <include file='Db_Doc.xml' path='Entities/Entity[@name="BlockPropertiesTableRowCollection"]/Method[@name="GetIndex"]/*' />
    public Int32 GetIndex(BlockPropertiesTableRow row) { Int32 ret = m_list.IndexOf(row); GC.KeepAlive(this); return ret; }

    /// <include file='Db_Doc.xml' path='Entities/Entity[@name="BlockPropertiesTableRowCollection"]/Method[@name="Move2"]/*' />
    public void Move(BlockPropertiesTableRow row, Int32 newIndex) { Move(row.Index, newIndex); GC.KeepAlive(this); }

    /// <include file='Db_Doc.xml' path='Entities/Entity[@name="BlockPropertiesTableRowCollection"]/Method[@name="Remove2"]/*' />
    public void Remove(BlockPropertiesTableRow row) { Remove(row.Index); GC.KeepAlive(this); }
  }
}
