/*
 * Contract for a progress bar control with a float Percent plus Start, Stop and Refresh.
 */
namespace LorriLio.Common.Controls
{
    public interface IProgressBar3
    {
        bool Visible { get; set; }
        string Id { get; set; }
        string CssClass { get; set; }
        object Parent { get; }
        float Percent { get; set; }

        void Refresh();
        void Start();
        void Stop();
    }
}
