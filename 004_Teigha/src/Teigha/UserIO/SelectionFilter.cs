namespace Teigha.UserIO
{
  /// <summary>
  /// The SelectionFilter class.
  /// </summary>

  public class SelectionFilter
  {
    /// <summary>
    /// Constructor
    /// </summary>

    public SelectionFilter(Teigha.DatabaseServices.TypedValue[] value)
    {
      // The array is held as given, so later changes by the caller show through GetFilter.
      m_value = value;
    }

    /// <summary>
    /// Method GetFilter
    /// </summary>

    public Teigha.DatabaseServices.TypedValue[] GetFilter()
    {

      // Returns the stored array itself, which may be null.
      return m_value;
    }

    private Teigha.DatabaseServices.TypedValue[] m_value;
  }
}
