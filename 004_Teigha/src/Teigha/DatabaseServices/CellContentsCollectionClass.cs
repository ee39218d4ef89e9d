/*
 * Exposes the contents of one cell as an enumerable sequence of CellContent objects, each built on
 * demand from the cell and a position. Both the generic and the non-generic GetEnumerator end in a
 * CellContentsEnumerator over this collection, which reads items back through the indexer.
 */
namespace Teigha.DatabaseServices
{
  using System;
  using System.Collections;
  using System.Collections.Generic;

  /// <include file='Db_Doc.xml' path='Entities/Entity[@name="CellContentsCollection"]/*' />
  public sealed partial class CellContentsCollection : IEnumerable<CellContent>
  {
    private Cell m_cell;

    internal CellContentsCollection( Cell cl) { m_cell = cl; }

    #region IEnumerable<CellContent> Members

    /// <include file='Db_Doc.xml' path='Entities/Entity[@name="CellContentsCollection"]/Method[@name="GetEnumerator"]/*' />
    public IEnumerator<CellContent> GetEnumerator() { return new CellContentsEnumerator( this); }
    #endregion

    #region IEnumerable Members
    internal IEnumerator IEnumerableGetEnumerator() { return GetEnumerator(); }

    IEnumerator IEnumerable.GetEnumerator() { return IEnumerableGetEnumerator(); }
    #endregion
    /// <include file='Db_Doc.xml' path='Entities/Entity[@name="CellContentsCollection"]/Property[@name="CellContentsIndexer"]/*' />
    public CellContent this[int val] {
      get {
        // Every access creates a new CellContent from the cell and the position. With Count 3,
        // positions 0 to 2 succeed, while 3 or -1 throw ArgumentOutOfRangeException.
        if (val >= 0 && val < this.Count) return new CellContent(m_cell, val);
        throw new ArgumentOutOfRangeException();
      }
    }
  }
}
