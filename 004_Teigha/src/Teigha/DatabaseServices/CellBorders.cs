/*
 * Exposes the border lines of a table cell range as CellBorder objects, each pairing the same
 * range with one GridLineType. Each getter builds a new CellBorder on every read instead of
 * caching one, so two reads of a property give distinct objects over the same range.
 */
#pragma warning disable 1591

namespace Teigha.DatabaseServices
{
  /*CellBorders:Class*/
  /// <summary>
  /// CellBorders
  /// </summary>
  /// 
  ///<exclude branding="Y" />
  ///

  public sealed class CellBorders
  {

    /// <summary>
    /// The range whose borders are described; set once by the constructor and passed to every
    /// CellBorder handed out here.
    /// </summary>
    private CellRange m_cell;

    internal CellBorders(CellRange cell)
    {
      m_cell = cell;
    }


    /*Bottom:Property*/
    public CellBorder Bottom
    {
      /*'Get:MethodDecl'*/
      get
      {
        return new CellBorder(m_cell,
                              GridLineType.HorizontalBottom);
      }
    }


    /*Horizontal:Property*/
    public CellBorder Horizontal
    {
      /*'Get:MethodDecl'*/
      get
      {
        // Horizontal and Vertical select the inside grid lines between the rows or columns of the
        // range, unlike the four outer edges.
        return new CellBorder(m_cell,
                              GridLineType.HorizontalInside);
      }
    }


    /*Left:Property*/
    public CellBorder Left
    {
      /*'Get:MethodDecl'*/
      get
      {
        return new CellBorder(m_cell,
                              GridLineType.VerticalLeft);
      }
    }


    /*Right:Property*/
    public CellBorder Right
    {
      /*'Get:MethodDecl'*/
      get
      {
        return new CellBorder(m_cell,
                              GridLineType.VerticalRight);
      }
    }


    /*Top:Property*/
    public CellBorder Top
    {
      /*'Get:MethodDecl'*/
      get
      {
        return new CellBorder(m_cell,
                              GridLineType.HorizontalTop);
      }
    }


    /*Vertical:Property*/
    public CellBorder Vertical
    {
      /*'Get:MethodDecl'*/
      get
      {
        return new CellBorder(m_cell,
                              GridLineType.VerticalInside);
      }
    }

  }  /*class ends*/

}  /*namespace ends*/

#pragma warning restore 1591
