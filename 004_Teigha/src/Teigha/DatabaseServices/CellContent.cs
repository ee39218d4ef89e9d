#pragma warning disable 1591

namespace Teigha.DatabaseServices
{
  /*CellContent:Class*/
  /// <summary>
  /// Represents the content of an AcDbTable cell
  /// </summary>
  /// 
  ///<exclude branding="Y" />
  ///

  public class CellContent
  {
    private Cell m_cell;

    /// <summary>
    /// Selects one entry among the cell's content entries.
    /// </summary>
    private int m_index;

    internal CellContent(Cell cell, int index)
    {
      m_cell = cell;
      m_index = index;
    }


  }

}

#pragma warning restore 1591
