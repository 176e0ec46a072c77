/*
 * Map page contract: it holds a Page string and adds markers, and its Build methods return strings
 * for initialisation, marker display and route calculation.
 */
namespace LorriLio.Common.Controls
{
    public interface IWebMapBehavior
    {
        string Page { get; }
        void AddMarker(string caption, double latitude, double longitude, string color);
        string BuildCalculateRouteFunction(ITravel travel, string start, string end);
        string BuildShowMarkerFunction(string caption, double latitude, double longitude, string color);
        string BuildInitializeFunction();
    }
}
