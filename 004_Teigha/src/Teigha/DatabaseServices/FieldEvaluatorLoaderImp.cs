/*
 * Field evaluator loader that supplies no evaluators: both lookups return null whatever id or
 * field is passed, and FindEvaluator leaves the ref id unchanged.
 */
using Teigha.Core;

namespace Teigha.DatabaseServices
{
    class FieldEvaluatorLoaderImp : FieldEvaluatorLoader
    {

        public override FieldEvaluator GetEvaluator(string pszEvalId)
        {
            return null;
        }

        public override FieldEvaluator FindEvaluator(Field pField, ref string pszEvalId)
        {
            return null;
        }

    }
}
