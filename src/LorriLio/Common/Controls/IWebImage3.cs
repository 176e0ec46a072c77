/*
 * Contract for an image control loaded from a Url, with a UrlType string and Refresh.
 */
namespace LorriLio.Common.Controls
{
    public interface IWebImage3
    {
        bool Visible { get; set; }
        string Id { get; set; }
        string CssClass { get; set; }
        object Parent { get; }
        string Url { get; set; }
        string UrlType { get; set; }

        void Refresh();
    }
}
