/*
 * Describes a rectangular block of cells in a Table by four inclusive row and column bounds, and
 * adds the single-cell Cell subtype. Create picks the type: equal corners give a Cell, and any
 * other bounds give a CellRange. The corner, indexer and border properties build fresh Cell or
 * CellBorders objects from the stored table and bounds on every read. The == operator compares
 * bounds, while Equals compares identity. TableEnumerator is an abstract non-generic enumerator
 * base whose subclasses supply MoveNext and Reset.
 */
using System;



using Teigha.Geometry;
using Teigha.Runtime;
using System.Collections;
using Teigha.Colors;
using System.Collections.Generic;
using System.Reflection;
namespace Teigha.DatabaseServices
{
  #region CellRange
  [Wrapper("AcCellRange")]
  public partial class CellRange : ISubObject, IEnumerable
  {
    /// <summary>
    /// Bounds are neither validated nor reordered. For example, Create(t, 2, 3, 2, 3) yields a Cell
    /// at row 2, column 3, while Create(t, 0, 0, 1, 1) yields a 2-by-2 CellRange.
    /// </summary>
    public static CellRange Create(Table table, int topRow, int leftColumn, int bottomRow, int rightColumn)
    {
      if (topRow == bottomRow && leftColumn == rightColumn)
        return new Cell(table, topRow, leftColumn);
      else
        return new CellRange(table, topRow, leftColumn, bottomRow, rightColumn);
    }

    /// <summary>
    /// Protected, so outside code builds ranges through Create or the Cell constructor; the values
    /// are stored exactly as given.
    /// </summary>
    protected CellRange(
      Table table,
      int topRow,
      int leftColumn,
      int bottomRow,
      int rightColumn
    ) {
      m_table = table;

      mnTopRow = topRow;
      mnLeftColumn = leftColumn;
      mnBottomRow = bottomRow;
      mnRightColumn = rightColumn;
    }

    /// <summary>
    /// True only when pRange is this same instance, so two distinct ranges with identical bounds
    /// are not Equal here even though == returns true for them.
    /// </summary>
    public override bool Equals(Object pRange) {
      return pRange as CellRange != null && object.ReferenceEquals(this, pRange);
    }
    /* GetEnumerator
    /* Gets an enumerator for all Cell objects in the CellRange */

    public virtual IEnumerator<CellReference> GetEnumerator() {
      return new CellIterator(this);
    }

    /// <summary>
    /// Packs each bound into two decimal digits while it stays below 100: bounds 1, 2, 3, 4 give
    /// ((1*100+2)*100+3)*100+4 = 1020304. The table takes no part in the hash.
    /// </summary>
    public override int GetHashCode() {
      return ((mnTopRow * 100 + mnLeftColumn) * 100 + mnBottomRow) * 100 + mnRightColumn;
    }

    public virtual System.Collections.IEnumerator IEnumerableGetEnumerator() {
      return GetEnumerator();
    }

    System.Collections.IEnumerator IEnumerable.GetEnumerator() {
      return this.IEnumerableGetEnumerator();
    }

    /// <summary>
    /// Both null or the same instance gives true, and exactly one null gives false. Otherwise the
    /// four bounds decide, and the owning table is not compared.
    /// </summary>
    static public bool operator ==(CellRange t1, CellRange t2) {
      if (Object.ReferenceEquals(t1, t2)) // Also checks for null referances.
        return true;
      else if (!Object.ReferenceEquals(t1, null) && !Object.ReferenceEquals(t2, null)) {
        if (t1.mnTopRow == t2.mnTopRow &&
          t1.mnBottomRow == t2.mnBottomRow &&
          t1.mnLeftColumn == t2.mnLeftColumn &&
          t1.mnRightColumn == t2.mnRightColumn)
          return true;
        else
          return false;
      }
      else
        return false;
    }

    static public bool operator !=(CellRange t1, CellRange t2) {
      return !(t1 == t2);
    }

    public CellBorders Borders {
      get {
        // A new CellBorders tied to this range is built on each read.
        return new CellBorders(this);
      }
    }

    /// <summary>
    /// These fields are internal, so other types in the assembly read them directly; nothing keeps
    /// top &lt;= bottom or left &lt;= right.
    /// </summary>
    internal Table m_table;
    internal int mnTopRow;
    internal int mnLeftColumn;
    internal int mnBottomRow;
    internal int mnRightColumn;

    public Cell BottomRight {
      get {
        return new Cell(m_table, mnBottomRow, mnRightColumn);
      }
    }

    public Cell TopLeft {
      get {
        return new Cell(m_table, mnTopRow, mnLeftColumn);
      }
    }

    /// <summary>
    /// Points one row below and one column right of the bottom-right corner, with no range check:
    /// bottom 4 and right 2 give the cell at row 5, column 3.
    /// </summary>
    public Cell BottomRightPlusOne {
      get {
        return new Cell(m_table, mnBottomRow + 1, mnRightColumn + 1);
      }
    }

    public int BottomRow {
      get {
        return mnBottomRow;
      }
    }

    public int LeftColumn {
      get {
        return mnLeftColumn;
      }
    }

    public int RightColumn {
      get {
        return mnRightColumn;
      }
    }

    public int TopRow {
      get {
        return mnTopRow;
      }
    }

    public Table ParentTable {
      get {
        return m_table;
      }
    }

    /// <summary>
    /// Specifies whether the CellRange is valid.
    /// </summary>
    public bool IsNull {
      // True when any of the four bounds is negative.
      get {
        return !(mnTopRow >= 0 && mnLeftColumn >= 0 && mnBottomRow >= 0 && mnRightColumn >= 0);
      }
    }

    /// <summary>
    /// Returns the cell indexed by the absolute row and column offsets.
    /// </summary>
    public Cell this[int row, int column] {
      // The arguments are used as-is: they are not offset by TopRow or LeftColumn and not checked
      // against the range.
      get {
        return new Cell(m_table, row, column);
      }
    }

    public object Parent {
      get { return m_table; }
      // A value that is not a Table makes the cast throw InvalidCastException; null is stored as
      // null.
      set { m_table = (Table)value; }
    }

  }
  #endregion


  #region Cell
  [DefaultMember("Item")]
  [Wrapper("AcCell")]
  public class Cell : CellRange
  {
    /// <summary>
    /// This is the row/column constructor
    /// </summary>
    public Cell(Table table, int row, int column) : base(table, row, column, row, column)
    {
    }

    private CellContentsCollection m_contents;

    /// <summary>
    /// Returns the zero-indexed column containing this Cell.
    /// </summary>
    public int Column {
      // Cell passes its row and column as both corners, so LeftColumn equals RightColumn and
      // TopRow equals BottomRow; Column and Row read the top-left values.
      get {
        return mnLeftColumn;
      }
    }

    /// <summary>
    /// Returns the zero-indexed row containing this Cell.
    /// </summary>
    public int Row {
      get {
        return mnTopRow;
      }
    }
  }
  #endregion


  #region TableEnumerator




  public abstract class TableEnumerator : System.Collections.IEnumerator {

    public abstract bool MoveNext();

    public abstract void Reset();

    object IEnumerator.Current {
      get {
        return new object();
      }
    }

  }
  #endregion
}
