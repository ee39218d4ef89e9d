/*
 * Declares the abstract evaluator contract that subclasses implement: identifying themselves,
 * initializing, compiling, evaluating and formatting a Field. Compile and Evaluate report into a
 * caller-supplied FieldResult.
 */
using Teigha.Runtime;
using Teigha.DatabaseServices;
using System;

namespace Teigha.DatabaseServices
{
	[Teigha.Runtime.Wrapper("OdFdFieldEvaluator")]
	public abstract partial class FieldEvaluator : RXObject
	{
		public abstract string EvaluatorId(Field pField);

		public abstract string EvaluatorId();

		public abstract void Initialize( Field pField);

		public abstract void Compile( Field pField,  Database pDb,  FieldResult result);

		public  abstract void Evaluate( Field pField, int nContext,  Database pDb, FieldResult pResult);

		public abstract string Format(Field pField);

		internal unsafe OdFdFieldEvaluator* GetImpObj()
		{
			// Reads the stored native pointer while KeepAlive holds this wrapper reachable.
			fixed (IntPtr* p = &m_UnmanagedObject)
			{
				GC.KeepAlive(this);
				return (OdFdFieldEvaluator*) *p;
			}
		}

    /// <summary>
    /// Returns the same pointer as GetImpObj, under the name the other wrappers use.
    /// </summary>
    internal unsafe OdFdFieldEvaluator* GetImpObj2()
    {
        return this.GetImpObj();
    }
  }
}
