/*
 * Attribute carrying one alternative name for the member it marks.
 */
namespace LorriLio.Common.StyleSheet
{
    using System;

    public class SynonymAttribute : Attribute
    {
        #region Constructors

        public SynonymAttribute(string name)
        {
            this.Name = name;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// The setter is private, so the name is fixed by the constructor.
        /// </summary>
        public string Name { get; private set; }

        #endregion
    }
}
