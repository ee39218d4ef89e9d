/*
 * Abstract sink that evaluators fill in. Subclasses store the computed field value and record the
 * evaluation status, error code and message.
 */
using Teigha.Runtime;
using Teigha.DatabaseServices;
using System;
using System.Runtime.InteropServices;


namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("OdFdFieldResult")]
  public abstract partial class FieldResult : RXObject
  {
    public abstract void SetFieldValue(object pValue);
    public abstract void setEvaluationStatus(FieldEvaluationStatus errorStatus,int errorCode,string errorMessage);

    internal FieldResult(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      :base(unmanagedPointer, autoDelete)
    {

    }
  }
}
