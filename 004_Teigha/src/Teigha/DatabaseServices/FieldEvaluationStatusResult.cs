/*
 * Immutable value pairing a field evaluation status with an error code and a message. All three
 * are set only through the constructor; a default instance has code 0 and a null message.
 */
using Teigha.Runtime;
using Teigha.DatabaseServices;


namespace Teigha.DatabaseServices
{
  public struct FieldEvaluationStatusResult
  {
    private int errorCode;
    private string errorMessage;
    private FieldEvaluationStatus status;

    public FieldEvaluationStatusResult(FieldEvaluationStatus s, int e, string m)
    {
      status = s;
      errorCode = e;
      errorMessage = m;
    }
    public int ErrorCode
    {
      get
      {
        return errorCode;
      }
    }
    public string ErrorMessage
    {
      get
      {
        return errorMessage;
      }
    }
    public FieldEvaluationStatus Status
    {
      get
      {
        return status;
      }
    }
  }
}
