/*
 * Wraps a native field engine. Both evaluator lookups are virtual and return null in this class,
 * so only a subclass can supply evaluators.
 */
using Teigha.Runtime;
using Teigha.DatabaseServices;
using System;
using System.Runtime.InteropServices;

namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("OdFdFieldEngine")]
  public class FieldEngine : RXObject
  {
    internal FieldEngine(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)]bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe OdFdFieldEngine* GetImpObj()
    {
      // Reads the native pointer stored in the wrapper; KeepAlive holds this object reachable
      // until the read is done.
      fixed (IntPtr* p = &m_UnmanagedObject)
      {
        GC.KeepAlive(this);
        return (OdFdFieldEngine*) *p;
      }
    }

    internal unsafe OdFdFieldEngine* GetImpObj2()
    {
        return this.GetImpObj();
    }

    public virtual FieldEvaluator GetEvaluator(string pszEvalId)
    {
      return null;
    }
    /// <summary>
    /// This base version leaves the ref id unchanged and returns null.
    /// </summary>
    public virtual FieldEvaluator FindEvaluator(Field pField, ref string pszEvalId)
    {
      return null;
    }
  }
}
