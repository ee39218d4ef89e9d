using System;
using Teigha.Runtime;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbTable")]
  public class Table : BlockReference
  {
    /// <summary>
    /// KeepAlive holds this wrapper until the pointer is read, so it cannot be finalized mid-call.
    /// </summary>
    internal unsafe OdDbTable* GetImpObj2()
    {
      void* _ret = UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (OdDbTable*)(_ret);
    }
    CellRange m_cells = null;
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
        // Built once from the row and column counts at first access, then cached; 3 rows by 4
        // columns gives cells (0,0) to (2,3).
        if (null == m_cells)
        {
          m_cells = CellRange.Create(this, 0, 0, Rows.Count - 1, Columns.Count - 1);
        }
        GC.KeepAlive(this);
        return m_cells;
      }
    }

    public ColumnsCollection Columns
    {
      get
      {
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
        if (null == m_rows)
        {
          m_rows = new RowsCollection(this);
        }
        return m_rows;
      }
    }
  }
}
