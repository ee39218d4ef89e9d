namespace Teigha.UserIO
{
  /// <summary>
  /// The PromptSelectionResult class.
  /// </summary>

  public class PromptSelectionResult
  {
    /// <summary>
    /// Constructor
    /// </summary>

    public PromptSelectionResult(PromptStatus status, SelectionSet value)
    {
      // Status and set are stored as given; the set may be null when the prompt did not succeed.
      m_status = status;
      m_value = value;
    }

    /// <summary>
    /// Constructor
    /// </summary>

    public PromptSelectionResult()
    {
      
    }

    /// <summary>
    /// Property Status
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
    /// Property Value
    /// </summary>

    public SelectionSet Value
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

    //Impl
    private PromptStatus m_status;
    private SelectionSet m_value;

  }
}
