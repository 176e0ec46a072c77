/*
 * Contract for a vertical container control with the same members as IHorizontalLayout3:
 * visibility, id, CSS class, parent, children, event name, Refresh, and action, press-down and
 * press-up handlers.
 */
using System.Collections.Generic;

namespace LorriLio.Common.Controls
{
    public interface IVerticalLayout3
    {
        bool Visible { get; set; }
        string Id { get; set; }
        string CssClass { get; set; }
        object Parent { get; }
        IEnumerable<object> Controls { get; }
        string OnEvent { get; set; }

        void Refresh();
        void SetActionHandler(IActionHandler handler);
        void SetPressDownHandler(IActionHandler handler);
        void SetPressUpHandler(IActionHandler handler);
    }
}
