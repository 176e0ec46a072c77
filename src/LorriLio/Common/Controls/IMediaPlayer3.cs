/*
 * Contract for a media player control with a Path and an AutoPlay flag; Play returns a bool, while
 * Pause and Stop return nothing.
 */
using System.IO;

namespace LorriLio.Common.Controls
{
    public interface IMediaPlayer3
    {
        bool Visible { get; set; }
        string Id { get; set; }
        string CssClass { get; set; }
        object Parent { get; }
        string Path { get; set; }
        bool AutoPlay { get; set; }

        void Refresh();

        bool Play();
        void Pause();
        void Stop();
    }
}
