/*
 * Keeps the columns of a block properties table in a managed list, and the list order is each
 * column's index. Columns look up their index through GetIndex. The column-based Move and Remove
 * first turn the column into its list position and then pass that position to the index-based
 * overloads. The indexer reads the list directly, so an index outside 0..Count-1 throws
 * ArgumentOutOfRangeException. Enumeration hands out the list's own enumerator, which throws if
 * the list changes during the walk.
 */
namespace Teigha.DatabaseServices
{
  using System;
  using System.Collections;
  using System.Collections.Generic;

  using GE=Teigha.Geometry;

  /// <include file='Db_Doc.xml' path='Entities/Entity[@name="BlockPropertiesTableColumnCollection"]/*' />
  public partial class BlockPropertiesTableColumnCollection : ICollection, IEnumerable
  {
    private BlockPropertiesTable m_table;
    /// <summary>
    /// A column's Index is its position in this list, so changing the list order changes the Index
    /// that columns report.
    /// </summary>
    private List<BlockPropertiesTableColumn> m_list;

    /// <include file='Db_Doc.xml' path='Entities/Entity[@name="BlockPropertiesTableColumnCollection"]/Property[@name="BlockPropertiesTableColumnIndexer"]/*' />
    public BlockPropertiesTableColumn this[int val] {
      get
      {
        // GC.KeepAlive keeps the collection reachable until the element has been read.
        BlockPropertiesTableColumn ret = m_list[val]; GC.KeepAlive(this); return ret;
      }
    }

    /// <include file='Db_Doc.xml' path='Entities/Entity[@name="BlockPropertiesTableColumnCollection"]/Property[@name="BoolRetType2"]/*' />
    public virtual Boolean IsSynchronized { get { return false; } }

    /// <include file='Db_Doc.xml' path='Entities/Entity[@name="BlockPropertiesTableColumnCollection"]/Property[@name="SyncRootRetType2"]/*' />
    public virtual Object SyncRoot { get { return null; } }

    /// <include file='Db_Doc.xml' path='Entities/Entity[@name="BlockPropertiesTableColumnCollection"]/Method[@name="ContainsColumn"]/*' />
    public Boolean ContainsColumn(ObjectId id, String parameterName)
    {
        throw new Teigha.Runtime.Exception(Teigha.Runtime.ErrorStatus.NotImplementedYet);
    }

    /// <include file='Db_Doc.xml' path='Entities/Entity[@name="BlockPropertiesTableColumnCollection"]/Method[@name="GetEnumerator2"]/*' />
    public virtual IEnumerator GetEnumerator() { IEnumerator ret = m_list.GetEnumerator(); GC.KeepAlive(this); return ret; }

    /// <include file='Db_Doc.xml' path='Entities/Entity[@name="BlockPropertiesTableColumnCollection"]/Method[@name="GetIndex"]/*' />
    public Int32 GetIndex(BlockPropertiesTableColumn column) { Int32 ret = m_list.IndexOf(column); GC.KeepAlive(this); return ret; }

    /// <include file='Db_Doc.xml' path='Entities/Entity[@name="BlockPropertiesTableColumnCollection"]/Method[@name="Move2"]/*' />
    public void Move(BlockPropertiesTableColumn column, int newIndex) { Move(column.Index, newIndex); GC.KeepAlive(this); }

    /// <include file='Db_Doc.xml' path='Entities/Entity[@name="BlockPropertiesTableColumnCollection"]/Method[@name="Remove2"]/*' />
    public void Remove(BlockPropertiesTableColumn column) { Remove(column.Index); GC.KeepAlive(this); }
  }
}
