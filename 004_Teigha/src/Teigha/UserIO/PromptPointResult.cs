using System;
using Teigha.Geometry;

namespace Teigha.UserIO
{
  /// <summary>
  /// The PromptPointResult class.
  /// </summary>
  public class PromptPointResult : PromptResult
  {
    /// <summary>
    /// Constructor
    /// </summary>
    public PromptPointResult() : base()
    {
    }

    /// <summary>
    /// Property Value
    /// </summary>
    public Point3d Value
    {
      get
      {
        return m_value;
      }
      set
      {
        m_value = value;
      }
    }

    /// <summary>
    /// Method ToString
    /// </summary>
    public new String ToString(IFormatProvider provider)
    {
      // The point is appended after the base text in one pair of parentheses.
      String s = String.Format(provider, "({0},{1})", base.ToString(provider), m_value);
      System.GC.KeepAlive(this);
      return s;
    }

    /// <summary>
    /// Method ToString
    /// </summary>
    public override string ToString()
    {
      return ToString(null);
    }

    private Point3d m_value;

  }
}
