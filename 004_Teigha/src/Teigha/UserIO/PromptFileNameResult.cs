using System;

namespace Teigha.UserIO
{
  /// <summary>
  /// The PromptFileNameResult class.
  /// </summary>

  public class PromptFileNameResult : PromptResult
  {
    /// <summary>
    /// Constructor
    /// </summary>

    public PromptFileNameResult() : base(PromptStatus.OK, "")
    {

    }

    /// <summary>
    /// Constructor
    /// </summary>

    public PromptFileNameResult(PromptStatus eStatus, String strFile, bool readOnly) : base(eStatus, strFile)
    {
      // The read-only flag is only settable at construction; the property below exposes no setter.
      m_readOnly = readOnly;
    }

    /// <summary>
    /// Method ToString
    /// </summary>

    public new String ToString(IFormatProvider provider)
    {
      // Both string forms return null, so callers must not rely on formatting this result.
      return null;
    }  

    /// <summary>
    /// Method ToString
    /// </summary>

    public override string ToString()
    {
      return null;
    }
    public bool ReadOnly
    {
      get
      {
        return m_readOnly;
      }
    }

    private string[] m_files;
    private bool m_readOnly;
  }
}
