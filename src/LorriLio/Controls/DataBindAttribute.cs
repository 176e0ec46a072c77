/*
 * Attribute naming the data field a member binds to.
 */
namespace LorriLio.Controls
{
    using System;

    public class DataBindAttribute : Attribute
    {
        #region Constructors

        public DataBindAttribute(string fieldName)
        {
            this.FieldName = fieldName;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// The setter is private, so the field name is fixed by the constructor.
        /// </summary>
        public string FieldName { get; private set; }

        #endregion
    }
}
