/*
 * Creates screens by name and fills an existing screen from a stream.
 */
namespace LorriLio.Common.BusinessProcess.Factory
{
    using LorriLio.Common.BusinessProcess.Controllers;
    using LorriLio.Common.ValueStack;
    using System.IO;

    public interface IScreenFactory
    {
        #region Public Methods and Operators

        /// <summary>
        /// Takes a value stack, the screen's controller and a style cache passed as a plain object.
        /// </summary>
        object CreateScreen(string screenName, IValueStack stack, IScreenController controller, object styleCache);

        /// <summary>
        /// Loads into a screen object that already exists.
        /// </summary>
        void LoadFromStream(object screen, IExternalFunction func, IValueStack stack, Stream stream);

        #endregion
    }
}
