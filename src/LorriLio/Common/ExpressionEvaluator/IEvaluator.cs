/*
 * Declares evaluating expression text to an object, with an optional target Type that is null by
 * default. It also offers a boolean shortcut and a settable external-function controller.
 */
using LorriLio.Common.ValueStack;
using System;


namespace LorriLio.Common.ExpressionEvaluator
{
    public interface IEvaluator
    {
        void SetController(IExternalFunction controller);

        object Evaluate(string expression, Type type = null);

        bool EvaluateBooleanExpression(string expression);
    }
}
