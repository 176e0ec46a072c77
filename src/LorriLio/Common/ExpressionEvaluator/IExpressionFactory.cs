/*
 * Declares compiling expression text into a predicate over an object that can be called
 * repeatedly.
 */
using System;


namespace LorriLio.Common.ExpressionEvaluator
{
    public interface IExpressionFactory
    {
        Func<object, bool> BuildLogicalExpression(string expression);
    }
}
