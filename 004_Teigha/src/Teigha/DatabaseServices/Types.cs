using System;
using System.Collections;
using System.Collections.Generic;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("OdDbSymbolTableRecord")]
  public abstract class SymbolTableRecord : DBObject
  {
    protected internal SymbolTableRecord(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }
  }

  [Wrapper("OdDbAbstractViewTableRecord")]
  public abstract class AbstractViewTableRecord : SymbolTableRecord
  {
    protected internal AbstractViewTableRecord(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }
  }

  [Wrapper("OdDbBlockReference")]
  public class BlockReference : Entity
  {
    protected internal BlockReference(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }
  }

  [Wrapper("OdDbText")]
  public class DBText : Entity
  {
    protected internal DBText(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }
  }

  [Wrapper("OdDbDxfFiler")]
  public abstract class DxfFiler : RXObject
  {
    protected internal DxfFiler(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }
  }

  public abstract class ObjectContextCollection : RXObject
  {
    protected internal ObjectContextCollection(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }
  }

  public abstract class ObjectContextCollectionEnumerator : RXObject
  {
    protected internal ObjectContextCollectionEnumerator(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }
  }

  public interface ISubObject
  {
  }

  public interface IParameter
  {
  }

  public struct DatabaseSummaryInfo
  {
    internal string m_author;
    internal string m_comments;
    internal string m_hyperlinkBase;
    internal string m_keywords;
    internal string m_lastSavedBy;
    internal string m_revisionNumber;
    internal string m_subject;
    internal string m_title;
    internal Dictionary<string, string> m_custom;
  }

  public class BulgeVertex
  {
    public BulgeVertex(Point2d vertex, double bulge)
    {
      Vertex = vertex;
      Bulge = bulge;
    }

    public Point2d Vertex { get; set; }
    public double Bulge { get; set; }
  }

  [Wrapper("OdDbGripData")]
  public class GripData : DisposableWrapper
  {
    protected internal GripData(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }

    protected override unsafe void DeleteUnmanagedObject() => Module1.delete(UnmanagedObject.ToPointer());
  }

  public class FileDependencyInfo
  {
  }

  public class IdMapping
  {
  }

  public class ObjectIdCollection
  {
  }

  public class DBObjectCollection : IEnumerable
  {
    readonly List<DBObject> m_items = new List<DBObject>();

    public int Count => m_items.Count;
    public DBObject this[int index] => m_items[index];
    public int Add(DBObject value)
    {
      m_items.Add(value);
      return m_items.Count - 1;
    }

    public IEnumerator GetEnumerator() => new DBObjectEnumerator(this);
  }

  public struct Handle
  {
  }

  public struct Extents3d
  {
    internal Point3d m_min;
    internal Point3d m_max;

    // Empty extents: the minimum above the maximum, so that any point added widens them.
    internal void init()
    {
      m_min = new Point3d(double.MaxValue, double.MaxValue, double.MaxValue);
      m_max = new Point3d(double.MinValue, double.MinValue, double.MinValue);
    }

    public Point3d MinPoint => m_min;
    public Point3d MaxPoint => m_max;
  }

  public struct TypedValue
  {
    public TypedValue(short typeCode, object value)
    {
      TypeCode = typeCode;
      Value = value;
    }

    public short TypeCode { get; }
    public object Value { get; }
  }

  public struct FullSubentityPath
  {
  }

  public struct PlotStyleDescriptor
  {
  }

  [Wrapper("OdDbBlockPropertiesTable")]
  public class BlockPropertiesTable : DBObject
  {
    protected internal BlockPropertiesTable(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }

    public BlockPropertiesTableColumnCollection Columns => new BlockPropertiesTableColumnCollection(this);
    public BlockPropertiesTableRowCollection Rows => new BlockPropertiesTableRowCollection(this);
  }

  public class ColumnsCollection
  {
    readonly Table m_table;

    internal ColumnsCollection(Table table) => m_table = table;

    public unsafe int Count => Module1.OdDbTable_numColumns(m_table.GetImpObj());
    public Column this[int index] => new Column(m_table, index);
  }

  public class RowsCollection : IEnumerable
  {
    readonly Table m_table;

    internal RowsCollection(Table table) => m_table = table;

    public unsafe int Count => Module1.OdDbTable_numRows(m_table.GetImpObj());
    public Row this[int index] => new Row(m_table, index);
    public IEnumerator GetEnumerator() => new RowsEnumerator(this);
  }

  public class MlineStyleElement
  {
  }

  public class MlineStyleElementCollection : IEnumerable
  {
    readonly MlineStyle m_style;

    internal MlineStyleElementCollection(MlineStyle style) => m_style = style;

    public unsafe int Count => Module1.OdDbMlineStyle_numElements(m_style.GetImpObj());
    public unsafe MlineStyleElement this[int index] => Module1.OdDbMlineStyle_getElementAt(m_style.GetImpObj(), index);
    public IEnumerator GetEnumerator() => new MlineStyleElementCollectionEnumerator(this);
  }

  [Wrapper("OdDbDynBlockReferencePropertyArray")]
  public sealed unsafe class DynamicBlockReferencePropertyCollection : DisposableWrapper, IEnumerable
  {
    internal DynamicBlockReferencePropertyCollection(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }

    protected override void DeleteUnmanagedObject() => OdArray.Delete(UnmanagedObject.ToPointer());

    public int Count => OdArray.Size(UnmanagedObject.ToPointer());
    public IEnumerator GetEnumerator() => new DynamicBlockReferencePropertyCollectionEnumerator(this);
  }

  public class GraphNodeCollection : IEnumerable
  {
    readonly List<GraphNode> m_items = new List<GraphNode>();

    public int Count => m_items.Count;
    public GraphNode this[int index] => m_items[index];
    public int Add(GraphNode value)
    {
      m_items.Add(value);
      return m_items.Count - 1;
    }

    public IEnumerator GetEnumerator() => new GraphNodeEnumerator(this);
  }

  public class LoftOptionsCheckCurvesOut
  {
    internal unsafe LoftOptionsCheckCurvesOut(LoftOptions options, Entity[] crossSectionCurves, bool displayErrorMessages)
      : this(options, crossSectionCurves, null, null, displayErrorMessages) { }

    internal unsafe LoftOptionsCheckCurvesOut(LoftOptions options, Entity[] crossSectionCurves, Entity[] guideCurves, Entity pathCurve, bool displayErrorMessages) =>
      AllOpen = Module1.OdDbLoftOptions_checkLoftCurves(options.GetImpObj(), crossSectionCurves, guideCurves, pathCurve, displayErrorMessages);

    public bool AllOpen { get; }
  }

  public class SweepOptionsCheckSweepCurveOut
  {
    internal unsafe SweepOptionsCheckSweepCurveOut(SweepOptions options, Entity sweepEntity, bool displayErrorMessages) =>
      Planar = Module1.OdDbSweepOptions_checkSweepCurve(options.GetImpObj(), sweepEntity, displayErrorMessages);

    public bool Planar { get; }
  }

  public class UnderlayItemEnumerator : IEnumerator
  {
    readonly UnderlayItemCollection m_col;
    int m_i = -1;

    internal UnderlayItemEnumerator(UnderlayItemCollection col) => m_col = col;

    public bool MoveNext() => ++m_i < m_col.Count;
    public void Reset() => m_i = -1;
    public object Current => m_col[m_i];
  }

  public class UnderlayLayerEnumerator : IEnumerator
  {
    readonly UnderlayLayerCollection m_col;
    int m_i = -1;

    internal UnderlayLayerEnumerator(UnderlayLayerCollection col) => m_col = col;

    public bool MoveNext() => ++m_i < m_col.Count;
    public void Reset() => m_i = -1;
    public object Current => m_col[m_i];
  }

  public static class Fcf
  {
  }
}

namespace Teigha.DatabaseServices.Filters
{
  public class SpatialFilter
  {
  }

  public class LayerFilter
  {
  }
}

namespace Teigha.ComponentModel
{
  public class TypeDescriptionProvider<T> : System.ComponentModel.TypeDescriptionProvider
  {
  }
}

namespace Teigha.Runtime
{
  public class StreamBuf
  {
  }

  public class ProgressMeter
  {
  }
}
