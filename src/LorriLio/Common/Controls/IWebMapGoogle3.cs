/*
 * Contract for a map control that adds captioned, coloured markers by latitude and longitude and
 * calculates a route between untyped start and end points using ITravel.
 */
namespace LorriLio.Common.Controls
{
    public interface IWebMapGoogle3
    {
        bool Visible { get; set; }
        string Id { get; set; }
        string CssClass { get; set; }
        object Parent { get; }

        void Refresh();
        void AddMarker(string caption, double latitude, double longitude, string color);
        void CalculateRoute(ITravel travel, object start, object end);
    }
}
