/*
 * Contract for a text display control with a settable Text and Refresh.
 */
namespace LorriLio.Common.Controls
{
    public interface ITextView3
    {
        bool Visible { get; set; }
        string Id { get; set; }
        string CssClass { get; set; }
        object Parent { get; }
        string Text { get; set; }

        void Refresh();
    }
}
