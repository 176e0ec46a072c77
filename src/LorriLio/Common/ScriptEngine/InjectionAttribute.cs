/*
 * Empty marker attribute; it has no properties or arguments.
 */
namespace LorriLio.Common.ScriptEngine
{
    using System;

    public class InjectionAttribute : Attribute
    {
        #region Constructors

        public InjectionAttribute()
        {
            ;
        }

        #endregion
    }
}
