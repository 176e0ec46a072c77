/*
 * Empty marker attribute; it has no properties or arguments.
 */
namespace LorriLio.Common.Log
{
    using System;

    public class NonLogAttribute : Attribute
    {
        #region Constructors

        public NonLogAttribute()
        {
            ;
        }

        #endregion
    }
}
