namespace LorriLio.Common.Controls
{
    using System;

    /// <summary>
    /// Names the markup element (XML namespace and local name) that the screen factory makes this
    /// class for.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class MarkupElementAttribute : Attribute
    {
        #region Constructors

        public MarkupElementAttribute(string ns, string name)
        {
            this.Namespace = ns;
            this.Name = name;
        }

        #endregion

        #region Public Properties

        public string Namespace { get; private set; }

        public string Name { get; private set; }

        #endregion
    }
}
