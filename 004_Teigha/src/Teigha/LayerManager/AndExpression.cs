/*
 * Holds relational expressions joined by AND.
 */
using Teigha.Runtime;
using Teigha.Colors;

#pragma warning disable 1591
#pragma warning disable 618

namespace Teigha.LayerManager
{
  [Wrapper("AcLyAndExpr")]
  ///<group Other_Classes>
  public sealed class AndExpression
  {
    private RelationalExpression[] m_relExprs;

    /// <summary>
    /// Stores the caller's array without copying.
    /// </summary>
    internal AndExpression(RelationalExpression[] andExArr)
    {
      m_relExprs = andExArr;
    }

    public RelationalExpression[] GetRelationalExpressions()
    {
      // Returns the stored array itself, so callers share and can change it.
      return m_relExprs;
    }
  }
}
