/*
 * Creates controllers by module name and can clear its cache.
 */
namespace LorriLio.Common.BusinessProcess.Factory
{
    using LorriLio.Common.BusinessProcess.Controllers;

    public interface IControllerFactory
    {
        #region Public Methods and Operators

        /// <summary>
        /// T must be a class implementing IController with a public parameterless constructor. Both
        /// flags default to false.
        /// </summary>
        T CreateController<T>(string moduleName, bool isGlobal = false, bool assignGlobal = false) where T : class, IController, new();

        void ClearCache();

        #endregion
    }
}
