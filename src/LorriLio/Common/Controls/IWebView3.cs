/*
 * Contract for a web view control showing the page at Url, with Refresh.
 */
namespace LorriLio.Common.Controls
{
    public interface IWebView3
    {
        bool Visible { get; set; }
        string Id { get; set; }
        string CssClass { get; set; }
        object Parent { get; }
        string Url { get; set; }

        void Refresh();
    }
}
