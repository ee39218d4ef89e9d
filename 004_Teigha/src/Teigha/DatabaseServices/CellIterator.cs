/*
 * Enumerates the cells of a CellRange as CellReference values, walking down each column from the
 * top row to the bottom row before moving one column right. The current row and column are held in
 * fields together with a flag marking that MoveNext has not yet run. The first MoveNext only
 * checks the start position, and later calls advance it. Current builds a new CellReference from
 * the stored position, so it is meaningful only after MoveNext has returned true.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Teigha.DatabaseServices
{
  /*CellIterator:CAT:Class*/
  /// <summary>
  /// Implements the ICellRange iterator delivering cell references
  /// </summary>

  internal class CellIterator : System.Collections.Generic.IEnumerator<CellReference>
  {
    /// <summary>
    /// Stays true until the first MoveNext, which then accepts the start cell without advancing.
    /// </summary>
    bool m_atFirstPosition;
    int i_row;
    int i_col;
    CellRange m_cellRange;

    internal CellIterator(CellRange cellRange)
    {
      m_cellRange = cellRange;
      InternalReset();
      return;
    }

    internal CellReference InternalGet()
    {
      CellReference cellRef;
      cellRef = new CellReference();
      cellRef.Column = i_col;
      cellRef.Row = i_row;
      GC.KeepAlive(this);
      return cellRef;
    }

    internal void InternalReset()
    {
      CellRange cellRange = m_cellRange;
      // Reset returns to the top-left cell; for rows 2..4 and columns 1..3 that is row 2, column
      // 1.
      i_row = cellRange.mnTopRow;
      i_col = cellRange.mnLeftColumn;
      m_atFirstPosition = true;
    }

    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal bool TheRangeIsCell()
    {
      bool bRetCode = m_cellRange as Cell != null;
      GC.KeepAlive(this);
      return bRetCode;
    }

    /*'Move:MD'*/
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    public virtual bool MoveNext()
    {
      int rightColumn, bottomRow;

      CellRange cr = m_cellRange;

      bottomRow = cr.mnBottomRow;

      rightColumn = cr.mnRightColumn;

      if (!m_atFirstPosition)
      {
        // Ends at the bottom-right cell, or after the first cell when the range is a single cell.
        if (i_row == bottomRow &&
             i_col == rightColumn ||
             cr.IsSingleCell)
        {
          GC.KeepAlive(this);
          return false;
        }

        int temp = i_row;

        if (temp < bottomRow)
        {
          i_row = temp + 1;
        }
        else
        {
          // At the bottom row the walk moves to the next column's top row, e.g. (row 4, column 1)
          // becomes (row 2, column 2).
          int temp2 = i_col;

          if (temp2 < rightColumn)
          {
            i_col = temp2 + 1;
            i_row = cr.mnTopRow;
          }
        }
      }
      else
      {
        // An inverted range yields no cells.
        if (i_row > bottomRow ||
             i_col > rightColumn)
        {
          return false;
        }

        m_atFirstPosition = false;
      }
      return true;
    }

    public virtual void Reset()
    {
      InternalReset();
      return;
    }

    public virtual CellReference Current
    {
      get
      {
        return InternalGet();
      }
    }

    object System.Collections.IEnumerator.Current
    {
      get
      {
        return InternalGet();
      }
    }

    protected virtual void Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool disposing)
    {
      return;
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }

}

#pragma warning restore 1591
