/*
 * Contract for a horizontal line control with visibility, id, CSS class, parent and Refresh.
 */
namespace LorriLio.Common.Controls
{
    public interface IHorizontalLine3
    {
        bool Visible { get; set; }
        string Id { get; set; }
        string CssClass { get; set; }
        object Parent { get; }

        void Refresh();
    }
}
