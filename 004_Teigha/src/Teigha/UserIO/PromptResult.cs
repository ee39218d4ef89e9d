namespace Teigha.UserIO
{
  using System;

  /// <summary>
  /// Returned by an editor prompt, contains both 
  /// a PromptStatus and a string representing user input. The 
  /// ToString() method, displays the PromptResult in the form
  /// (PromptStatus,Result), for example 
  /// (OK,Hello World) would be the output from a GetString call if 
  /// the user typed 'Hello World' at the prompted input. 
  /// </summary>

  public class PromptResult
  {
    #region Member Variables

    /// <summary>
    /// The parameterless constructor leaves m_status at the enum's default value and m_stringResult
    /// null.
    /// </summary>
    private PromptStatus m_status;
    private string m_stringResult;

    #endregion

    #region Constructors

    /// <summary>
    /// <para>Constructs a new PromptResult object.</para>
    /// </summary>

    public PromptResult() { }

    internal PromptResult(
      PromptStatus status,
      string result)
    {
      m_status = status;
      m_stringResult = result;
    }

    #endregion

    #region Properties

    ///  <summary>
    /// Sets or returns the PromptStatus associated with this PromptResult.
    /// </summary>

    public PromptStatus Status
    {
      get
      {
        return m_status;
      }
      set
      {
        m_status = value;
      }
    }

    /// <summary>
    /// Returns or sets the result as a string.
    /// </summary>

    public string StringResult
    {
      get
      {
        return m_stringResult;
      }
      set
      {
        m_stringResult = value;
      }
    }

    #endregion

    #region Public Methods

    public string ToString(System.IFormatProvider provider)
    {
      object[] ps = new object[2];
      ps[0] = m_status;
      ps[1] = m_stringResult;
      // Yields "(Status,StringResult)", for example "(OK,Hello World)". A null result formats as
      // empty text, giving "(OK,)".
      string result = string.Format(provider, "({0},{1})", ps);
      System.GC.KeepAlive(this);
      return result;
    }

    public override string ToString()
    {
      // A null provider makes string.Format use the current culture.
      return ToString(null);
    }

    #endregion
  }

}
