/*
 * Contract for a horizontal container control: visibility, id, CSS class, parent, child controls
 * and an event name, with Refresh plus separate action, press-down and press-up handlers.
 */
using System.Collections.Generic;

namespace LorriLio.Common.Controls
{
    public interface IHorizontalLayout3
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
