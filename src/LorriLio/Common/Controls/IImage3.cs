/*
 * Contract for an image control whose picture comes from a Source string or from LoadFromStream.
 */
using System.IO;

namespace LorriLio.Common.Controls
{
    public interface IImage3
    {
        bool Visible { get; set; }
        string Id { get; set; }
        string CssClass { get; set; }
        object Parent { get; }
        string Source { get; set; }

        void Refresh();
        void LoadFromStream(Stream s);
    }
}
