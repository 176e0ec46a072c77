/*
 * Controller base contract: an external function that takes a script engine in Init and exposes
 * one.
 */
namespace LorriLio.Common.BusinessProcess.Controllers
{
    using LorriLio.Common.ScriptEngine;
    using LorriLio.Common.ValueStack;

    public interface IController : IExternalFunction
    {
        #region Public Properties

        IScriptEngine ScriptEngine { get; }

        #endregion

        #region Public Methods and Operators

        void Init(IScriptEngine scriptEngine);

        #endregion
    }
}
