using System;
using System.Collections;
using System.Collections.Generic;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
  public sealed unsafe partial class AttributeCollection
  {
    public int Count => Module1.OdDbBlockReference_attributeCount(mpRef.GetImpObj());
    public ObjectId this[int index] => new ObjectId((IntPtr)Module1.OdDbBlockReference_attributeAt(mpRef.GetImpObj(), index));

    public IEnumerator GetEnumerator()
    {
      for (int i = 0; i < Count; i++)
        yield return this[i];
    }

    public void CopyTo(Array array, int index)
    {
      for (int i = 0; i < Count; i++)
        array.SetValue(this[i], index + i);
    }
  }

  public unsafe partial class BlockPropertiesTableColumnCollection
  {
    internal BlockPropertiesTableColumnCollection(BlockPropertiesTable table)
    {
      m_table = table;
      m_list = new List<BlockPropertiesTableColumn>();
      for (int i = Module1.OdDbBlockPropertiesTable_numberOfColumns(table.GetImpObj()); i > 0; i--)
        m_list.Add(new BlockPropertiesTableColumn(table));
    }

    public int Count => m_list.Count;
    public void CopyTo(Array array, int index) => ((ICollection)m_list).CopyTo(array, index);
    public void Remove(int index) => m_list.RemoveAt(index);

    public void Move(int index, int newIndex)
    {
      var column = m_list[index];
      m_list.RemoveAt(index);
      m_list.Insert(newIndex, column);
    }
  }

  public unsafe partial class BlockPropertiesTableRowCollection
  {
    internal BlockPropertiesTableRowCollection(BlockPropertiesTable table)
    {
      m_table = table;
      m_list = new List<BlockPropertiesTableRow>();
      for (int i = Module1.OdDbBlockPropertiesTable_numberOfRows(table.GetImpObj()); i > 0; i--)
        m_list.Add(new BlockPropertiesTableRow(table));
    }

    public int Count => m_list.Count;
    public void CopyTo(Array array, int index) => ((ICollection)m_list).CopyTo(array, index);
    public void Remove(int index) => m_list.RemoveAt(index);

    public void Move(int index, int newIndex)
    {
      var row = m_list[index];
      m_list.RemoveAt(index);
      m_list.Insert(newIndex, row);
    }
  }

  public unsafe partial class BlockPropertiesTableRow
  {
    public ResultBuffer this[int column]
    {
      get
      {
        OdResBuf* value = Module1.OdDbBlockPropertiesTable_value(m_table.GetImpObj(), Index, column);
        return value == null ? null : new ResultBuffer((IntPtr)value, true);
      }
      set => Module1.OdDbBlockPropertiesTable_setValue(m_table.GetImpObj(), Index, column, value.GetImpObj());
    }
  }

  public sealed unsafe partial class CellContentsCollection
  {
    public int Count => Module1.OdDbTable_numContents(m_cell.m_table.GetImpObj(), m_cell.mnTopRow, m_cell.mnLeftColumn);
  }

  public partial class CellEnumerator
  {
    public object Current => m_row[m_columnIndex];
  }

  public partial class DBObjectEventExtender
  {
    void OdDisposeUnmanaged()
    {
    }
  }

  public sealed partial class DynamicBlockReferenceProperty
  {
    DynamicBlockReferencePropertyCollection mpArray;
  }

  public sealed unsafe partial class ResultBufferEnumerator
  {
    // Moves from the start to the next buffer of the chain; false past the last one.
    public bool MoveNext()
    {
      OdResBuf* next = m_cur == null ? (m_start == null ? null : m_start.GetImpObj()) : Module1.OdResBuf_next(m_cur.GetImpObj());
      m_cur = next == null ? null : new ResultBuffer((IntPtr)next, false);
      return m_cur != null;
    }
  }

  internal unsafe partial class SectionVertexCollection
  {
    public int Count => Module1.OdDbSection_numVertices(m_section.GetImpObj());
    public Point3d this[int index]
    {
      get => Module1.OdDbSection_vertex(m_section.GetImpObj(), index);
      set => Module1.OdDbSection_setVertex(m_section.GetImpObj(), index, value);
    }

    public void Add(Point3d item) => Module1.OdDbSection_addVertex(m_section.GetImpObj(), Count, item);
    public void Insert(int index, Point3d item) => Module1.OdDbSection_addVertex(m_section.GetImpObj(), index, item);
    public void RemoveAt(int index) => Module1.OdDbSection_removeVertex(m_section.GetImpObj(), index);

    public void Clear()
    {
      while (Count > 0)
        RemoveAt(Count - 1);
    }

    public int IndexOf(Point3d item)
    {
      for (int i = 0; i < Count; i++)
        if (this[i] == item)
          return i;
      return -1;
    }

    public bool Contains(Point3d item) => IndexOf(item) >= 0;

    public void CopyTo(Point3d[] array, int arrayIndex)
    {
      for (int i = 0; i < Count; i++)
        array[arrayIndex + i] = this[i];
    }
  }

  public sealed unsafe partial class UnderlayItemCollection
  {
    public int Count => Module1.OdDbUnderlayFile_getItemCount(m_UnderlayFile.GetImpObj());
    public UnderlayItem this[int index] => new UnderlayItem((IntPtr)Module1.OdDbUnderlayFile_getItem(m_UnderlayFile.GetImpObj(), index), true);
  }

  public sealed unsafe partial class UnderlayLayerCollection
  {
    public int Count => Module1.OdDbUnderlayReference_underlayLayerCount(m_pRef.GetImpObj());
    public UnderlayLayer this[int index] => Module1.OdDbUnderlayReference_getUnderlayLayer(m_pRef.GetImpObj(), index);
  }

  public sealed unsafe partial class DataCellCollection
  {
    protected override void DeleteUnmanagedObject() => OdArray.Delete(GetImpObj());

    public int Count => OdArray.Size(GetImpObj());

    public DataCell this[int index]
    {
      get => new DataCell(*OdArray.At<IntPtr>(GetImpObj(), index), false);
      set => *OdArray.At<IntPtr>(GetImpObj(), index) = value.UnmanagedObject;
    }

    public int Add(DataCell value) => OdArray.Append(GetImpObj(), value.UnmanagedObject);
    public void Insert(int index, DataCell value) => OdArray.InsertAt(GetImpObj(), index, value.UnmanagedObject);
    public void RemoveAt(int index) => OdArray.RemoveAt<IntPtr>(GetImpObj(), index);
    public void Clear() => OdArray.SetSize(GetImpObj(), 0);

    public int IndexOf(DataCell value)
    {
      for (int i = 0; i < Count; i++)
        if (*OdArray.At<IntPtr>(GetImpObj(), i) == value.UnmanagedObject)
          return i;
      return -1;
    }

    public void Remove(DataCell value)
    {
      int i = IndexOf(value);
      if (i >= 0)
        RemoveAt(i);
    }

    public IEnumerator GetEnumerator()
    {
      for (int i = 0; i < Count; i++)
        yield return this[i];
    }
  }

  public sealed unsafe partial class DynamicDimensionDataCollection
  {
    protected override void DeleteUnmanagedObject() => OdArray.Delete(GetImpObj());

    public int Count => OdArray.Size(GetImpObj());
    public DynamicDimensionData this[int index] => new DynamicDimensionData(*OdArray.At<IntPtr>(GetImpObj(), index), false);
  }

  public sealed unsafe partial class GripDataCollection
  {
    public int Count => OdArray.Size(GetImpObj());
    public GripData this[int index] => new GripData(*OdArray.At<IntPtr>(GetImpObj(), index), false);

    public void Add(GripData item) => OdArray.Append(GetImpObj(), item.UnmanagedObject);
    public void Clear() => OdArray.SetSize(GetImpObj(), 0);
    public bool Contains(GripData item) => IndexOf(item) >= 0;

    public bool Remove(GripData item)
    {
      int i = IndexOf(item);
      if (i >= 0)
        OdArray.RemoveAt<IntPtr>(GetImpObj(), i);
      return i >= 0;
    }

    public void CopyTo(GripData[] array, int arrayIndex)
    {
      for (int i = 0; i < Count; i++)
        array[arrayIndex + i] = this[i];
    }

    int IndexOf(GripData item)
    {
      for (int i = 0; i < Count; i++)
        if (*OdArray.At<IntPtr>(GetImpObj(), i) == item.UnmanagedObject)
          return i;
      return -1;
    }
  }
}
