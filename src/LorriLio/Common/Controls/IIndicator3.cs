/*
 * Contract for an activity indicator control that can be started, stopped, shown, hidden and
 * refreshed.
 */
namespace LorriLio.Common.Controls
{
    public interface IIndicator3
    {
        bool Visible { get; set; }
        string Id { get; set; }
        string CssClass { get; set; }
        object Parent { get; }

        void Refresh();
        void Start();
        void Stop();
    }
}
