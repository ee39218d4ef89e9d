using Teigha.Runtime;

#pragma warning disable 1591

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Structure for handling results of Field object evaluation
  /// </summary>
  public struct FieldEvaluationResult
  {
    /// <summary>
    /// Both counts are zero on a default instance, since no public member sets them.
    /// </summary>
    internal int m_numFound;
    internal int m_numEvaluated; 

    /// <summary>
    /// Returns the total number of fields found
    /// </summary>
    public int Found
    {
      get
      {
        return m_numFound;
      }
    }

    /// <summary>
    /// Returns the number of fields evaluated (successfully or not)
    /// </summary>
    public int Evaluated
    {
      // Evaluated counts fields whose evaluation failed as well, so it can exceed the successful
      // count.
      get
      {
        return m_numEvaluated;
      }
    }
  }
}
