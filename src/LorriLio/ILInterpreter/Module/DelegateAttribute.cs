using System;

namespace LorriLio.ILInterpreter.Module
{
    /// <summary>
    /// Marks a parameter that takes a script's delegate.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter)]
    public class DelegateAttribute : Attribute
    {
    }
}
