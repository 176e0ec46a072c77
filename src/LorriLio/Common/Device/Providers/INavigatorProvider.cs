using LorriLio.Common.Application.Navigator;

namespace LorriLio.Common.Device.Providers
{
    /// <summary>
    /// Opens an external navigation app to build a route to a point.
    /// </summary>
    public interface INavigatorProvider
    {
        /// <summary>
        /// Открывает приложение для проложения маршрута
        /// </summary>
        /// <param name="point"> Точка к которой проложить маршрут </param>
        /// <param name="runPriority"> Приоритет открытия приложения </param>
        bool Open(Point point, Navigator[] runPriority);
    }
}
