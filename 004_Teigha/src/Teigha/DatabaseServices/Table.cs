/*
 * Wraps a native table entity as a BlockReference. It adds lazily created row and column
 * collections and a cached cell range that spans the whole table. Cells reads both counts on every
 * call and rebuilds its range only when they differ from the counts it last cached.
 */
using System;
using Teigha.Runtime;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbTable")]
  public class Table : BlockReference
  {
    internal unsafe OdDbTable* GetImpObj2()
    {
      void* _ret = UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (OdDbTable*)(_ret);
    }
    /// <summary>
    /// The -1 values mean that no range has been built yet. Cells compares them with the live
    /// counts.
    /// </summary>
    CellRange m_cells = null;
    int m_cellRows = -1;
    int m_cellColumns = -1;
    ColumnsCollection m_columns = null;
    RowsCollection m_rows = null;

    protected internal Table(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    public CellRange Cells
    {
      get
      {
        // Built from the row and column counts, cached, and rebuilt when either count changes;
        // 3 rows by 4 columns gives cells (0,0) to (2,3).
        int rowCount = Rows.Count;
        // Both counts are read on every access, so adding a row or column makes the next call
        // build a new range.
        int columnCount = Columns.Count;
        if (null == m_cells || m_cellRows != rowCount || m_cellColumns != columnCount)
        {
          m_cells = CellRange.Create(this, 0, 0, rowCount - 1, columnCount - 1);
          m_cellRows = rowCount;
          m_cellColumns = columnCount;
        }
        // Keeps the table reachable until the cached range has been built and returned.
        GC.KeepAlive(this);
        return m_cells;
      }
    }

    public ColumnsCollection Columns
    {
      get
      {
        // The collection is created on first access and then reused for the life of this table.
        if (null == m_columns)
        {
          m_columns = new ColumnsCollection(this);
        }
        return m_columns;
      }
    }

    public RowsCollection Rows
    {
      get
      {
        // Built the same way as Columns, with one instance per table that is created on first use.
        if (null == m_rows)
        {
          m_rows = new RowsCollection(this);
        }
        return m_rows;
      }
    }
  }
}
