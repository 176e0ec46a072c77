namespace LorriLio.Common.ValueStack
{
    /// <summary>
    /// Functions and variables that markup expressions call by name.
    /// </summary>
    public interface IExternalFunction
    {
        object CallFunction(string functionName, object[] parameters);

        /// <summary>
        /// As CallFunction, but returns null where the function is missing.
        /// </summary>
        object CallFunctionNoException(string functionName, object[] parameters);

        object CallVariable(string variableName);
    }
}
