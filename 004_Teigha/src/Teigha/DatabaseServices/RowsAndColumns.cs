using System;
using System.Reflection;

#pragma warning disable 1591

namespace Teigha.DatabaseServices
{
  /*Row:Class*/
  /// <summary>
  /// Represents a row of an AcDbTable object
  /// </summary>
  /// 
  ///<exclude branding="Y" />
  ///

  public sealed class Row : CellRange
  {
	/// <summary>
	/// Spans column 0 through the last column, so the table must already report its column count.
	/// </summary>
	internal Row(Table table, int i) : base(table, i, 0, i, table.Columns.Count - 1)
    {
      GC.KeepAlive(this);
    }
  }

  /*Column:Class*/
  /// <summary>
  /// Represents a column of an AcDbTable object
  /// </summary>

  [DefaultMember("Item")]
  public sealed class Column : CellRange
  {
	/// <summary>
	/// Spans row 0 through the last row of the table, read at construction time.
	/// </summary>
	internal Column(Table table, int i) : base(table, 0, i, table.Rows.Count - 1, i)
    {
      GC.KeepAlive(this);
    }
  }

}

#pragma warning restore 1591
