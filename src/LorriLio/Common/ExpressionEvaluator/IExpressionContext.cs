/*
 * Declares a factory that creates an evaluator bound to a given value stack.
 */
using LorriLio.Common.ScriptEngine;
using LorriLio.Common.ValueStack;

namespace LorriLio.Common.ExpressionEvaluator
{
    public interface IExpressionContext
    {
        IEvaluator CreateEvaluator(IValueStack valueStack);
    }
}
