/*
 * Builds one object from an XML node under a parent container, using a value stack.
 */
namespace LorriLio.Common.BusinessProcess.Factory
{
    using LorriLio.Common.Controls;
    using LorriLio.Common.ValueStack;
    using System.Xml;

    public interface IObjectFactory
    {
        #region Public Methods and Operators

        /// <summary>
        /// rootCall defaults to false.
        /// </summary>
        object Build(IContainer parent, XmlNode node, IValueStack stack, bool rootCall = false);

        #endregion
    }
}
