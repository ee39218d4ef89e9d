using System;

namespace Teigha.UserIO
{
  /// <summary>
  /// The PromptDoubleResult class.
  /// </summary>

  public class PromptDoubleResult : PromptResult
  {
    /// <summary>
    /// Constructor
    /// </summary>

    public PromptDoubleResult() : base()
    {
    }

    /// <summary>
    /// Property Value
    /// </summary>

    public double Value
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
      // Output is the base result text followed by the value, e.g. "(base,2.5)" for a value of
      // 2.5.
      String s = String.Format(provider, "({0},{1})", base.ToString(provider), m_value);
      GC.KeepAlive(this);
      return s;
    }

    /// <summary>
    /// Method ToString
    /// </summary>

    public override string ToString()
    {
      // A null provider leaves formatting to the current culture.
      return ToString(null);
    }

    private double m_value;
  }
}
