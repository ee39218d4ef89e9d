using System;

namespace Teigha.UserIO
{
  /// <summary>
  /// The PromptIntegerResult class.
  /// </summary>
  public class PromptIntegerResult : PromptResult
  {
    /// <summary>
    /// Constructor
    /// </summary>
    public PromptIntegerResult() : base()
    {
    }

    /// <summary>
    /// Property Value
    /// </summary>

    public int Value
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
      // Output wraps the base text and the integer, e.g. "(base,42)".
      String s = String.Format(provider, "({0},{1})", base.ToString(provider), m_value);
      GC.KeepAlive(this);
      return s;
    }

    /// <summary>
    /// Method ToString
    /// </summary>
    public sealed override string ToString()
    {
      // Sealed so derived types cannot change how this result prints.
      return ToString(null);
    }

    private int m_value;
  }
}
