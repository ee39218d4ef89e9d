/*
 * Abstract wrapper for a native evaluator loader whose subclasses find an evaluator either by id
 * or from a Field. The constructor passes the native pointer and ownership flag to RXObject.
 */
using Teigha.Runtime;
using Teigha.DatabaseServices;
using System;
using System.Runtime.InteropServices;

namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("OdFdFieldEvaluatorLoader")]
  public abstract partial class FieldEvaluatorLoader : RXObject
  {
    public abstract FieldEvaluator GetEvaluator( string pszEvalId);

    /// <summary>
    /// The id is passed by ref, so an implementation can write an id back to the caller.
    /// </summary>
    public abstract FieldEvaluator FindEvaluator( Field pField,ref string pszEvalId);

    internal FieldEvaluatorLoader(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)]bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }
    
    internal unsafe OdFdFieldEvaluatorLoader* GetImpObj()
    {
      fixed (IntPtr* p = &m_UnmanagedObject)
      {
        GC.KeepAlive(this);
        return (OdFdFieldEvaluatorLoader*) *p;
      }
    }

    internal unsafe OdFdFieldEvaluatorLoader* GetImpObj2()
    {
        return this.GetImpObj();
    }
  }
}
